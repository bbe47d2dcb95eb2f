/*
 * Windows Forms screen that edits the sale-negotiation settings kept in the shared
 * `_clsConfigNegociacao` object. `InitializeTela` copies the stored settings into checkboxes,
 * combos, grids and data bindings. The CheckedChanged and SelectedValueChanged handlers write
 * single choices back into that shared object as the user edits. `FinalizarTela` then builds a new
 * `ClsConfigNegociacao` from the shared object plus the live control values, saves it, records
 * integrity entries, notifies the group, reloads it and pushes it to the API. A Ctrl shortcut
 * imports a credit contract from the API and opens the NFS-e or NF-e dialog for it.
 */
using Newtonsoft.Json;
using FenvoVex.Componentes;
using GarriLor;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using System.Reflection;
using JalneRo.Padroes;
using JalneRo.Administrativo.TiposPagamento;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : JalneRo.Padroes.FrmModeloSimple
    {
        #region Variavéis

        private ClsPAFUtil ClsPAFUtil = new ClsPAFUtil();

        private ClsOpcoesConfigNegociacao _opcoes;

        //Seleciona todos os tipos de pagamento
        private bool _selecionarTodos;
        
        private ClsContratoFiadoAPI clsContratoFiadoAPI;
        #endregion

        #region Construtores

        /// <summary>
        /// Inicia a tela.
        /// </summary>
        public FrmConfigNegociacao()
        {
            // The whole construction runs inside the `WaitCursor` scope, which is disposed when
            // the block ends even if a designer part throws.
            using (WaitCursor waitCursor = new WaitCursor())
            {
                // The order matters. `InitializeComponentPart3` only sets properties, bindings and
                // handlers on controls it never creates, so it must run after the parts that
                // instantiate them.
                InitializeComponent();
                InitializeComponentPart2();
                InitializeComponentPart3();

                // Keeps the inner combo of `uscImpressoraFiscal` in its own field. This only works
                // after the designer parts have built the user control.
                _cmbImpFiscalAtiva = uscImpressoraFiscal.cmbImpressoraFiscal;

                // Runs last, once every control is created and wired.
                ConfigurarBDefault();
            }
        }

        #endregion

        #region Initialize Tela

        /// <summary>
        /// This handler only closes the form. It does not call `FinalizarTela`, so edits held in
        /// `_clsConfigNegociacao` are not saved by this path.
        /// </summary>
        private void FrmConfigNegociacao_EscClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Evento de quando alterar a linha do DataGridView dos tipos de pagamento.
        /// </summary>
        private void dtgTipoPagamento_SelectionChanged(object sender, EventArgs e)
        {
            // Reloads the five cash-limit fields from `_clsConfigNegociacao` whichever payment row
            // became current. A null limit clears the textbox, so no stale value from an earlier
            // load is left behind. The handler is attached at the end of `InitializeTela`, after
            // the grid is bound, so the initial binding does not fire it.
            if (_clsConfigNegociacao.CAIXA_LIMITE_TROCO.HasValue)
                textBoxFinanceiroLimiteValorTroco.DecimalValueDefault = _clsConfigNegociacao.CAIXA_LIMITE_TROCO;
            else
                textBoxFinanceiroLimiteValorTroco.Clear();

            if (_clsConfigNegociacao.CAIXA_QUEBRA_MAXIMO.HasValue)
                textBoxFinanceiroQuebraMaxima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_QUEBRA_MAXIMO;
            else
                textBoxFinanceiroQuebraMaxima.Clear();

            if (_clsConfigNegociacao.CAIXA_QUEBRA_MINIMO.HasValue)
                textBoxFinanceiroQuebraMinima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_QUEBRA_MINIMO;
            else
                textBoxFinanceiroQuebraMinima.Clear();

            if (_clsConfigNegociacao.CAIXA_SOBRA_MAXIMO.HasValue)
                textBoxFinanceiroSobraMaxima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_SOBRA_MAXIMO;
            else
                textBoxFinanceiroSobraMaxima.Clear();

            if (_clsConfigNegociacao.CAIXA_SOBRA_MINIMO.HasValue)
                textBoxFinanceiroSobraMinima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_SOBRA_MINIMO;
            else
                textBoxFinanceiroSobraMinima.Clear();

            // Nullable flags that hold null are shown as unchecked.
            chkHabilitarNFSeFinanceira.Checked = _clsConfigNegociacao.HABILITAR_NFSE_FINANCEIRA ?? false;
            chkImpFiscalFinanceiro.Checked = _clsConfigNegociacao.IMPRIMIRTEFFINANCEIRO ?? false;
            cmbImpressoraFiscalFinanceiro.SelectedValue = _clsConfigNegociacao.IMPRESSORAFISCALFINANCEIRO;
            // The TEF layout combo shows the stored layout only when `HABILITAR_NFSE_FINANCEIRA`
            // is exactly true; false or null selects `LAYOUT_TEF_DESABILITADO`. `FinalizarTela`
            // applies the same rule when it saves, keyed on `chkHabilitarNFSeFinanceira`.
            cmbLayou_comprovante_TEF_impresso.SelectedValue = _clsConfigNegociacao.HABILITAR_NFSE_FINANCEIRA == true ? _clsConfigNegociacao.LAYOUT_COMPROVANTE_TEF_IMPRESSO : ClsConfiguracoesComprovante.LAYOUT_TEF_DESABILITADO;
            chkNotaFiscalCecf.Checked = _clsConfigNegociacao.IMPRIMIRCUPOMNFF ?? false;
            chkEmitirEtiqueta.Checked = _clsConfigNegociacao.IMPRIMIRETIQUETA ?? false;
            chkImprimirEtiquetaCliente.Checked = _clsConfigNegociacao.IMPRIMIR_ETIQUETA_CLIENTE;
        }

        /// <summary>
        /// Evento ao finalizar a tela.
        /// </summary>
        public override void FinalizarTela()
        {
            // Save sequence: validate, check permission, build the object, save, register the
            // receipt parametrization, write the integrity records, notify, reload, push to the
            // API, then let the base class finish. Any exception jumps to the catch, and the steps
            // after it are skipped.
            using (WaitCursor waitCursor = new WaitCursor())
            {
                // The same builder is passed to `Salvar` and then to
                // `SalvarRegistroComprovanteParametrizacao`, so whatever `Salvar` appends is what
                // gets registered.
                StringBuilder stbConfigComprovante = new StringBuilder();
                // The form listens for notifications only while it saves. The finally block
                // removes a new delegate for the same method, and that works because delegates
                // compare equal by target and method.
                Notificacao.NotificacaoReceived += new Notificacao.NotificationReceivedHandler(Notification_Received);
                try
                {
                    // Runs validation on child controls so edits still pending in a focused
                    // control reach their bindings before any value is read.
                    this.ValidateChildren();
                    // If the permission check throws, the catch below handles it and nothing is
                    // saved.
                    ClsControleAcessoTela.PermissaoSalvar(this.Name);
                    // The cast needs `InitializeTela` to have already replaced the designer's
                    // `typeof(ClsConfigNegociacaoComprovante)` data source with the list. Before
                    // that, it throws an `InvalidCastException` that the catch handles.
                    List<ClsConfigNegociacaoComprovante> lstConfigComprovantes = (List<ClsConfigNegociacaoComprovante>)bdsConfigComprovantes.DataSource;
                    // A fresh object is built. The first block of fields is copied from
                    // `_clsConfigNegociacao`, which the handlers keep current; the rest are read
                    // straight from controls. `FOCAR_BOTAO_DINHEIRO_AO_ABRIR_PAGAMENTO` takes
                    // `ABRIR_DINHEIRO_AO_ABRIR_PAG`. `PRINTER` and `PRINTERSERIALNUMBER` both take
                    // `uscImpressoraFiscal.Text`. The print point is cloned from the control's
                    // `Tag`. `HABILITAR_NFSE` is in effect an OR of three boxes: with venda
                    // unchecked, financeira checked and não fiscal unchecked it is true. Fields
                    // not listed keep the defaults of the new object.
                    ClsConfigNegociacao clsConfigNegociacao = new ClsConfigNegociacao
                    {
                        EXIBIRPRODUTOSUPPER = _clsConfigNegociacao.EXIBIRPRODUTOSUPPER,
                        DUPLICIDADENEGOCIACAO = _clsConfigNegociacao.DUPLICIDADENEGOCIACAO,
                        PERMITEVENDERPRODUTOINATIVO = _clsConfigNegociacao.PERMITEVENDERPRODUTOINATIVO,
                        PERMITEVENDERPRODUTOSEMESTOQUE = _clsConfigNegociacao.PERMITEVENDERPRODUTOSEMESTOQUE,
                        CONSULTARSENHANAINICIAR = _clsConfigNegociacao.CONSULTARSENHANAINICIAR,
                        DATAULTIMAINICIALIZACAO = _clsConfigNegociacao.DATAULTIMAINICIALIZACAO,
                        NSERIEEXTRATORELATORIOS = _clsConfigNegociacao.NSERIEEXTRATORELATORIOS,
                        CMBCLIENTEPORDOCUMENTO = _clsConfigNegociacao.CMBCLIENTEPORDOCUMENTO,
                        CAIXA_UNICO = _clsConfigNegociacao.CAIXA_UNICO,
                        USAR_MINIMO_DIGITOS_BUSCA_PRODUTO = _clsConfigNegociacao.USAR_MINIMO_DIGITOS_BUSCA_PRODUTO,
                        MINIMO_DIGITOS_BUSCA_PRODUTO = _clsConfigNegociacao.MINIMO_DIGITOS_BUSCA_PRODUTO,
                        SUPRESS_ENTER = _clsConfigNegociacao.SUPRESS_ENTER,
                        FILTRAR_SOMENTE_CODBARRAS = _clsConfigNegociacao.FILTRAR_SOMENTE_CODBARRAS,
                        PERMITE_ALTERAR_CAIXA = _clsConfigNegociacao.PERMITE_ALTERAR_CAIXA,
                        PERMITEALTERARMARGEMNEGOCIACAO = _clsConfigNegociacao.PERMITEALTERARMARGEMNEGOCIACAO,
                        PERMITIRCLIENTEINATIVO = _clsConfigNegociacao.PERMITIRCLIENTEINATIVO,
                        QTDANTES = _clsConfigNegociacao.QTDANTES,
                        OBRIGAR_UTILIZAR_CONDICAO_PAGAMENTO = _clsConfigNegociacao.OBRIGAR_UTILIZAR_CONDICAO_PAGAMENTO,
                        PERMITIR_ALTERAR_PRECO_UNITARIO = _clsConfigNegociacao.PERMITIR_ALTERAR_PRECO_UNITARIO,
                        PERMITIENTRARCOMGAVETAABERTA = _clsConfigNegociacao.PERMITIENTRARCOMGAVETAABERTA,
                        PERMITE_CALCULAR_DESCONTO_GLOBAL_ITENS_SEM_DESCONTO_ITEM = _clsConfigNegociacao.PERMITE_CALCULAR_DESCONTO_GLOBAL_ITENS_SEM_DESCONTO_ITEM,
                        PERMITE_PAGAMENTO_PARCIAL = _clsConfigNegociacao.PERMITE_PAGAMENTO_PARCIAL,
                        MOV_NUMERO_ATENDIMENTO_ATUAL = _clsConfigNegociacao.MOV_NUMERO_ATENDIMENTO_ATUAL,
                        MOV_NUMERO_SENHA_ATENDIMENTO_ATUAL = _clsConfigNegociacao.MOV_NUMERO_SENHA_ATENDIMENTO_ATUAL,
                        UTILIZAR_CONTAGEM_CAIXA_FECHAMENTO = _clsConfigNegociacao.UTILIZAR_CONTAGEM_CAIXA_FECHAMENTO,
                        IMPRIMIRCUPOMNFGERENCIAL = _clsConfigNegociacao.IMPRIMIRCUPOMNFGERENCIAL,
                        IMPRIMIRCUPOMNFF = _clsConfigNegociacao.IMPRIMIRCUPOMNFF,
                        DESCETIQUETAPRODUTO = _clsConfigNegociacao.DESCETIQUETAPRODUTO,
                        LAYOUT_ETIQUETA_VENDA = _clsConfigNegociacao.LAYOUT_ETIQUETA_VENDA,

                        DIRIMPCOMPROVANTE = _clsConfigNegociacao.DIRIMPCOMPROVANTE,
                        DIRIMPANDROID = _clsConfigNegociacao.DIRIMPANDROID,
                        TIPOIMPNEGOCIACAO = _clsConfigNegociacao.TIPOIMPNEGOCIACAO,
                        QTDECOLIMPFISCAL = _clsConfigNegociacao.QTDECOLIMPFISCAL,
                        GERARCARNE = _clsConfigNegociacao.GERARCARNE,
                        IMPRIMIRCARNEIMPFISCAL = _clsConfigNegociacao.IMPRIMIRCARNEIMPFISCAL,
                        IMPRIMIRCARNEIMPFISCAL_CONFISSAO_PRIMEIRA = _clsConfigNegociacao.IMPRIMIRCARNEIMPFISCAL_CONFISSAO_PRIMEIRA,
                        IMPRIMIRCARNEIMPFISCAL_CONFISSAO_SEGUNDA = _clsConfigNegociacao.IMPRIMIRCARNEIMPFISCAL_CONFISSAO_SEGUNDA,
                        MOSTRAR_OPCOES_IMPRESSAO_TICKET = _clsConfigNegociacao.MOSTRAR_OPCOES_IMPRESSAO_TICKET,
                        IMPRIMIRTICKETPRODUTO = _clsConfigNegociacao.IMPRIMIRTICKETPRODUTO,
                        DIRIMPBOLETO = _clsConfigNegociacao.DIRIMPBOLETO,
                        HABILITAR_NFCE_CONTINGENCIA = _clsConfigNegociacao.HABILITAR_NFCE_CONTINGENCIA,
                        IMPRIMIRNFCE_CONTINGENCIA_CUPOM_VENCIDA = _clsConfigNegociacao.IMPRIMIRNFCE_CONTINGENCIA_CUPOM_VENCIDA,
                        IMPRIMIR_AUTOMATICAMENTE_CARNE = _clsConfigNegociacao.IMPRIMIR_AUTOMATICAMENTE_CARNE,
                        PERGUNTAR_BONIFICAR_DESCONTO_ITEM_GLOBAL = _clsConfigNegociacao.PERGUNTAR_BONIFICAR_DESCONTO_ITEM_GLOBAL,
                        IMPRIMIRTEFnaFISCAL = _clsConfigNegociacao.IMPRIMIRTEFnaFISCAL,
                        IMPRIMIRTEFNAGERENCIALFINANCEIRO = _clsConfigNegociacao.IMPRIMIRTEFNAGERENCIALFINANCEIRO,

                        SUBSTITUIR_SULBANCARIA_BRADESCO_FORMATO_FEBRABAN = _clsConfigNegociacao.SUBSTITUIR_SULBANCARIA_BRADESCO_FORMATO_FEBRABAN,

                        EXIBIR_EMAIL_NF_CF = _clsConfigNegociacao.EXIBIR_EMAIL_NF_CF,
                        IMPRIMIR_CUPOM_NAO_FISCAL = _clsConfigNegociacao.IMPRIMIR_CUPOM_NAO_FISCAL,

                        IMPRIMIR_AUTOMATICAMENTE_CUPOM_RECEBIMENTO_REPORT = _clsConfigNegociacao.IMPRIMIR_AUTOMATICAMENTE_CUPOM_RECEBIMENTO_REPORT,
                        ALTERARAMOLINHA = _clsConfigNegociacao.ALTERARAMOLINHA,
                        SELECIONARTODOSANTES = _clsConfigNegociacao.SELECIONARTODOSANTES,
                        SELECIONARALTIMO = _clsConfigNegociacao.SELECIONARALTIMO,
                        SELECIONARPRIMEIRO = _clsConfigNegociacao.SELECIONARPRIMEIRO,
                        PERGUNTARIMPETIQUETAS = _clsConfigNegociacao.PERGUNTARIMPETIQUETAS,
                        UTILIZAR_TIPO_CARNE = _clsConfigNegociacao.UTILIZAR_TIPO_CARNE,
                        IMPRESSORA_ETIQ = _clsConfigNegociacao.IMPRESSORA_ETIQ,
                        BTNINFALTDESCGERALCLICK = _clsConfigNegociacao.BTNINFALTDESCGERALCLICK,
                        PERMITE_VENDA_PRODUTO_SEM_PRECO = _clsConfigNegociacao.PERMITE_VENDA_PRODUTO_SEM_PRECO,
                        PERMITE_VENDA_EMITENTE_INADIMPLENTE_ECF = _clsConfigNegociacao.PERMITE_VENDA_EMITENTE_INADIMPLENTE_ECF,
                        TECLAATALHOATVDESCONTOEACRESCIMONANEGOCIACAO = _clsConfigNegociacao.TECLAATALHOATVDESCONTOEACRESCIMONANEGOCIACAO,
                        TIPOIMPRESSAOCONFISSAODIVIDACARNE = _clsConfigNegociacao.TIPOIMPRESSAOCONFISSAODIVIDACARNE,
                        ALTERARPRECOUNITARIOCOMZEROITEM = _clsConfigNegociacao.ALTERARPRECOUNITARIOCOMZEROITEM,
                        PERMITIRVENDAPRODUTOCOMESTOQUENEGATIVO = _clsConfigNegociacao.PERMITIRVENDAPRODUTOCOMESTOQUENEGATIVO,
                        CAIXA_LIMITE_TROCO = _clsConfigNegociacao.CAIXA_LIMITE_TROCO,
                        CAIXA_QUEBRA_MAXIMO = _clsConfigNegociacao.CAIXA_QUEBRA_MAXIMO,
                        CAIXA_QUEBRA_MINIMO = _clsConfigNegociacao.CAIXA_QUEBRA_MINIMO,
                        CAIXA_SOBRA_MAXIMO = _clsConfigNegociacao.CAIXA_SOBRA_MAXIMO,
                        CAIXA_SOBRA_MINIMO = _clsConfigNegociacao.CAIXA_SOBRA_MINIMO,
                        TIPO_CARNE_COBRANCA = _clsConfigNegociacao.TIPO_CARNE_COBRANCA,
                        PRODUTO_COM_PRECO_ZERO_ABRIR_PRODUTO = _clsConfigNegociacao.PRODUTO_COM_PRECO_ZERO_ABRIR_PRODUTO,
                        EXIBIR_BOTOES_VEICULO_NA_NEGOCIACAO = _clsConfigNegociacao.EXIBIR_BOTOES_VEICULO_NA_NEGOCIACAO,
                        MANTERTFEPENDENTEAOREIMPRIMIRNEGOCIACAOFISCAL = _clsConfigNegociacao.MANTERTFEPENDENTEAOREIMPRIMIRNEGOCIACAOFISCAL,
                        FOCAR_BOTAO_DINHEIRO_AO_ABRIR_PAGAMENTO = _clsConfigNegociacao.ABRIR_DINHEIRO_AO_ABRIR_PAG,
                        EXIBIR_CONFIRMACAO_PARA_ALTERAR_PLANO_TOLERANCIA = _clsConfigNegociacao.EXIBIR_CONFIRMACAO_PARA_ALTERAR_PLANO_TOLERANCIA,
                        PERMITIR_USUARIO_ALTERAR_PLANO_TOLERANCIA = _clsConfigNegociacao.PERMITIR_USUARIO_ALTERAR_PLANO_TOLERANCIA,
                        PERMITIIMPARCUPOMINADIMPLENTE = _clsConfigNegociacao.PERMITIIMPARCUPOMINADIMPLENTE,
                        PERMITIR_ITEM_COM_PRECO_DIVERGENTE = _clsConfigNegociacao.PERMITIR_ITEM_COM_PRECO_DIVERGENTE,
                        PERMITIR_REGISTRO_x3 = _clsConfigNegociacao.PERMITIR_REGISTRO_x3,
                        PERMITIR_REGISTRO_x2 = _clsConfigNegociacao.PERMITIR_REGISTRO_x2,

                        EXIBIR_ITENS_NA_DUAS_LINHAS = _clsConfigNegociacao.EXIBIR_ITENS_NA_DUAS_LINHAS,
                        COMPROVANTE_VENDA_RELATORIO = _clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO,
                        IMPRIMIR_VENDA_AUTOMATICAMENTE = _clsConfigNegociacao.IMPRIMIR_VENDA_AUTOMATICAMENTE,
                        PONTO_IMPRESSAO = uscPontoImpressao.Text,
                        PONTO_IMPRESSAO_CLASS = uscPontoImpressao.Tag == null ? null : ((ClsPontoImpressao)uscPontoImpressao.Tag).Clone(),
                        PRINTER = uscImpressoraFiscal.Text,
                        PRINTERTYPE = uscImpressoraFiscal.ValorSelecionado,
                        PRINTERSERIALNUMBER = uscImpressoraFiscal.Text,
                        IMPRIMIRTICKETPRODUTO_FISCAL_SIMPLIFICADO = chkComprovanteSimplificado.Checked,
                        AGRUPARTICKETPARCELAS = chkAgruparProdutoParcelas.Checked,
                        IMPRIMIRTICKETPRODUTO_FISCAL_SIMPLIFICADO_PRINTERTYPE = cmbImpressoraFiscalComprovanteSimples.SelectedValue?.ToString() ?? "",
                        IMPRIMIRTICKETPRODUTO_PRINTERTYPE = cmbImpressoraFiscalTicketProduto.SelectedValue?.ToString() ?? "",
                        CALCULAR_DESCONTO_GLOBAL_SOMENTE_ITEM_SEM_DESCONTO = chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Checked,
                        IMPRIMIRCARNEIMPFISCAL_POSICAO_EM_LINHAS = dupNcolunasImpFiscal.IntValue,
                        OBRIGAR_PREENCHIMENTO_TITULO_CONFISSAO_DIVIDA = chkObrigarPreenchimentoTituloConfissaoDivida.Checked,
                        SIMULAR_NOTA_CONTINGENCIA_ITEN_ACIMA_SEIS_ALIQUOTAS = chkSimularNFCeContingencia.Checked,
                        ABRIR_CAIXA_AUTOMATICAMENTE = chkAbrirCaixaAutomaticamente.Checked,
                        IMPRIMIR_COD_BARRA_CARNE = chkImprimirCodigoBarraCarne.Checked,
                        IMPRIMIR_DVPREFIXOAPOSNOSSONUMERO = chkImprimirPrefixoDVAposNossoNumero.Checked,
                        HABILITAR_PAGAMENTOS = chkHabilitarPagamentoParcial.Checked,
                        NEGOCIACAO_GAVETA_ABERTA = chkNegociacaoGavetaAberta.Checked,
                        HABILITAR_SEGUNDA_VIA = chkHabilitarSegundaVia.Checked,
                        DOCUMENTO_AUXILIAR_NFE_VENDA = chkImprimirDanfeSimplificado.Checked,
                        IMPRIMIR_RESUMO_DONATIVO = chkImprimir_Resumo_Donativo.Checked,
                        IMPRIMIR_USUARIO_CONECTADO = chkImprimir_Nome_UsuarioConectado.Checked,
                        HABILITAR_PIXQR = chkPixQr.Checked,
                        CHAVE_PIXQR = txtChavePix.Text,

                        NFSE_IMPRIMIR_CUPOM_NAO_FISCAL_VENDA = chkHabilitarNFSeNaVendaNaoFiscal.Checked,
                        NFSE_IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO = chkHabilitarNFSeFinanceira.Checked,

                        //TEF
                        IMPRIMIRTEF = chkImprimirTef.Checked,
                        IMPRIMIRTEFnaNFCE = chkImprimirTefNaNFCe.Checked,
                        HABILITAR_NFSE_FINANCEIRA = chkHabilitarNFSeFinanceira.Checked,
                        LAYOUT_COMPROVANTE_TEF_IMPRESSO = chkHabilitarNFSeFinanceira.Checked ? cmbLayou_comprovante_TEF_impresso.SelectedValue.ToString() : ClsConfiguracoesComprovante.LAYOUT_TEF_DESABILITADO,

                        HABILITAR_NFSE = chkHabilitarNFSeNaVenda.Checked ? chkHabilitarNFSeNaVenda.Checked : (chkHabilitarNFSeFinanceira.Checked ? true : chkHabilitarNFSeNaVendaNaoFiscal.Checked),
                        USUARIO_DUPLICAR_NF = chkUsuarioDuplicarNotaFiscal.Checked,

                    };

                    #region "Click Invisivel"

                    // `CLICKINVISIVEL` is not set in the initializer above, so an empty list is
                    // supplied whenever the new object leaves it null. `Salvar` therefore never
                    // receives null there.
                    if (clsConfigNegociacao.CLICKINVISIVEL == null)
                        clsConfigNegociacao.CLICKINVISIVEL = new ClsListConfigClickInvisivelDepartamentos();

                    #endregion

                    // Saves the main settings together with the per-receipt list read from the
                    // grid.
                    ClsConfigNegociacaoBusiness clsConfigNegociacaoBusiness = new ClsConfigNegociacaoBusiness();
                    clsConfigNegociacaoBusiness.Salvar(clsConfigNegociacao, lstConfigComprovantes, stbConfigComprovante);
                    clsConfigNegociacaoBusiness = null;

                    // Hands the text collected during `Salvar` to the PAF utility for
                    // registration.
                    ClsPAFUtil pafUtil = new ClsPAFUtil();
                    pafUtil.SalvarRegistroComprovanteParametrizacao(stbConfigComprovante);
                    pafUtil = null;
                    ClsPAFRN clsPAFRN = new ClsPAFRN();
                    // `ObterRegistro` must run before `registro.IDCLIENTE` is read for the third
                    // argument of each integrity record below.
                    Registro registro = new Registro();
                    registro.ObterRegistro();
                    // Each attendance counter is written only when it has a value, so a null
                    // counter leaves its earlier integrity record untouched.
                    if (clsConfigNegociacao.MOV_NUMERO_ATENDIMENTO_ATUAL != null)
                        clsPAFRN.SalvarRegistroIntegridadeSistema("movNumeroAtendimentoAtual", clsConfigNegociacao.MOV_NUMERO_ATENDIMENTO_ATUAL.ToString(),
                            registro.CriptografarOutraOpcao(registro.IDCLIENTE, true, false));
                    // Same rule for the attendance-password counter.
                    if (clsConfigNegociacao.MOV_NUMERO_SENHA_ATENDIMENTO_ATUAL != null)
                        clsPAFRN.SalvarRegistroIntegridadeSistema("movNumeroSenhaAtendimentoAtual", clsConfigNegociacao.MOV_NUMERO_SENHA_ATENDIMENTO_ATUAL.ToString(),
                            registro.CriptografarOutraOpcao(registro.IDCLIENTE, true, false));

                    // The finish time comes from the database server clock, not the local machine.
                    // It is formatted with a four-digit year, a 24-hour clock and milliseconds.
                    DateTime dtNow = Banco.obterHoraServidor();
                    clsPAFRN.SalvarRegistroIntegridadeSistema("dtTerminoNegociacao", dtNow.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                            registro.CriptografarOutraOpcao(registro.IDCLIENTE, true, false));
                    #region notificacao
                    // Broadcasts the new settings on the group channel while this form's
                    // `Notification_Received` is still subscribed.
                    Notificacao.INSTANCE.EnviarNotificacao(Notificacao.Canais.NotificarViaGrupo, "ConfigAlteradoNegociacao", clsConfigNegociacao);
                    #endregion
                    // Passed by ref, so the local may be replaced by the reloaded settings. The
                    // next two calls use whatever it holds after the reload.
                    ClsConfigNegociacaoBusiness.CarregarConfiguracoesTelaNegociacaoEPreencherClasse(ref clsConfigNegociacao);
                    ClassFormularios.CarregarClasse(clsConfigNegociacao);
                    // Pushes the reloaded settings to the sale API after the local load.
                    ClsConfigNegociacaoBusiness.SalvarConfiguracaoVendaAPI(clsConfigNegociacao);

                    // The base finish runs only when every step above succeeded.
                    base.FinalizarTela();
                }
                catch (Exception ex)
                {

                    // The exception is handled here and not rethrown, so the caller returns
                    // normally even when the save failed.
                    ClsException.TratamentoException(ex);
                }
                finally
                {
                    // Always detaches the handler, whether the save succeeded or failed.
                    Notificacao.NotificacaoReceived -= new Notificacao.NotificationReceivedHandler(Notification_Received);
                }
            }
        }

        #endregion

        #region Eventos

        #region Geral

        /// <summary>
        /// Evento quando mudar a seleção do layout do comprovante, entre resumo, completo e reduzido.
        /// </summary>
        private void rdbRelVendaCompleto_CheckedChanged(object sender, EventArgs e)
        {
            // All three layout radios share this handler. Changing the choice fires it once for
            // the radio losing its check and once for the one gaining it; only the gaining one
            // acts. Nothing is written unless `_showing` is set, which keeps `InitializeTela`'s
            // own assignments from writing back.
            if (!_showing || ((RadioButton)sender).Checked == false)
                return;

            // Mapping used: Completo stores `COMPLETA`, Reduzido stores `RESUMIDA`, Resumo stores
            // `REDUZIDA`. `InitializeTela` reads the value back with the same pairing, so the
            // radio the user picked is the one shown again.
            if (rdbRelVendaCompleto.Checked == true)
                _clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO = (int)COMPROVANTE_LAYOUT.COMPLETA;
            else
                if (rdbRelVendaReduzido.Checked == true)
                _clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO = (int)COMPROVANTE_LAYOUT.RESUMIDA;
            else
                _clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO = (int)COMPROVANTE_LAYOUT.REDUZIDA;
        }

        private void rdbComprovanteFiscalCOO_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio gaining its check acts. COO checked stores true.
            if (!_showing || ((RadioButton)sender).Checked == false)
                return;

            _clsConfigNegociacao.IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO = rdbComprovanteFiscalCOO.Checked;
        }

        private void rdbComprovanteNaoFiscalGNF_CheckedChanged(object sender, EventArgs e)
        {
            // GNF checked stores false in the same field, so the two radios together drive one
            // flag.
            if (!_showing || ((RadioButton)sender).Checked == false)
                return;

            _clsConfigNegociacao.IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO = !rdbComprovanteNaoFiscalGNF.Checked;
        }

        private void dtgComprovantes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The printer field is disabled while the selected receipt's printer is reconfigured,
            // and the finally block always re-enables it.
            uscImpressoraFiscal.Enabled = false;
            Impressora impressora = new Impressora(FrmMenu.ConfiguracoesImpressora.Impressoras);
            ClsConfigImpressora configImpressora = null;
            try
            {
                // The model is the third space-separated word of the receipt's display text; a
                // display of "A B C D" yields "C". A display with fewer than three words throws
                // `IndexOutOfRangeException`, and the catch below handles it.
                string modelo = dtgComprovantes.CurrentRow.Cells["ComprovanteDisplay"].Value.ToString().Split(' ')[2];

                // A fiscal (ECF) printer is instantiated only when no configured printer already
                // has this model.
                if (!FrmMenu.ConfiguracoesImpressora.Impressoras.Exists(x => x.Modelo == modelo))
                    impressora.Instanciar(Impressora.TipoImpressora.Ecf, modelo);

                // The model string is also used as the COM port before the configuration is
                // changed from the current model to this one.
                impressora.ComPort = modelo;
                impressora.AlterarConfiguracao(impressora.Modelo, modelo);

                #region "Preenche o combo de layout"

                // Selects the printer's layout, then calls the combo handler directly so the
                // options panel is rebuilt from the current grid row.
                cmbLayoutImpressao.SelectedValue = ObterLayoutImpressaoImpressora(impressora);
                cmbLayoutImpressao_SelectedValueChangedDefault2(cmbLayoutImpressao, e);

                #endregion

                uscPontoImpressao_Limpar_User(null, null);
                // `Equals` compares the cell's object value with the string, so a null cell simply
                // falls to the else branch.
                if (Equals(dtgComprovantes.CurrentRow.Cells["ComprovanteDisplay"].Value, "Tela (Relatorio)"))
                {
                    pnlOpcoes.Visible = false;

                }
                else
                {
                    #region "Carrega config opções do comprovante"

                    // Loads the saved options for the receipt bound to the grid's current row.
                    ClsConfigNegociacaoBusiness clsConfigNegociacaoBusiness = new ClsConfigNegociacaoBusiness();
                    clsConfigNegociacaoBusiness.CarregarConfiguracoesOpcoesComprovante((ClsConfigNegociacaoComprovante)bdsConfigComprovantes.Current);
                    clsConfigNegociacaoBusiness = null;

                    #endregion
                }

                // The print-point panel is hidden for the printer model named by
                // `IMPRESSORA_FISCAL_FIGURATIVA_2D`.
                if (modelo == Registro.IMPRESSORA_FISCAL_FIGURATIVA_2D)
                {
                    pnlPontoImpressao.Visible = false;
                }
            }
            catch (Exception)
            {
                // On any failure, the configuration of the printer is read and the printer is
                // deactivated. `configImpressora` is set only here, so the brand check in finally
                // runs only after a failure.
                configImpressora = new ClsConfigImpressora();
                impressora.ObterConfiguracao(impressora, ref configImpressora);
                configImpressora.DesativarImpressora();
            }
            finally
            {
                uscImpressoraFiscal.Enabled = true;
                // An unsupported brand is reported through `ExceptionPadrao` after the field is
                // re-enabled.
                if (configImpressora != null && !ClsImpressoraFiscal.MarcaImpressoraFiscalSuportada(configImpressora.Impressora))
                    ClsException.ExceptionPadrao("Marca da impressora não é suportada!");
                // The printer object is disposed on every path.
                impressora.Dispose();
                impressora = null;
            }
        }

        /// <summary>
        /// Evento dataGrid de comprovantes
        /// </summary>
        private void dtgComprovantes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                DataGridViewCell cell = this.dtgComprovantes.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell != null && cell.OwningColumn.Name == "habilitarComprovanteDataGridViewCheckBoxColumn")
                {
                    // The master box's handler is detached while its value is set, so
                    // `chkTodosComprovantes_CheckedChanged` does not run. The master is checked
                    // only when every row's enable box is true.
                    chkTodosComprovantes.CheckedChanged -= chkTodosComprovantes_CheckedChanged;
                    chkTodosComprovantes.Checked = dtgComprovantes.VerificarSeTodosCheckBoxEstaoConstantes(habilitarComprovanteDataGridViewCheckBoxColumn.Index, true);
                    chkTodosComprovantes.CheckedChanged += chkTodosComprovantes_CheckedChanged;
                }
            }
        }

        private void dtgComprovantes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The field is enabled first so it stays usable if reading the model fails. When the
            // split throws, the empty catch leaves it enabled.
            uscImpressoraFiscal.Enabled = true;
            try
            {
                string modelo = dtgComprovantes.CurrentRow.Cells["ComprovanteDisplay"].Value.ToString().Split(' ')[2];
                // Only the SN 128 slim model keeps the field editable. For any other model, the
                // field's text is overwritten with the model and the field is locked.
                bool sn128 = modelo == Registro.IMPRESSORA_POSTOR_SN_128_SLIM;
                if (!sn128)
                {
                    uscImpressoraFiscal.Text = modelo;
                }
                uscImpressoraFiscal.Enabled = sn128;
            }
            catch { }
        }

        /// <summary>
        /// Evento de quanda alterar, seleçõa nas opçoões do Detalhado do Impresso
        /// </summary>
        private void cmbLayoutImpressao_SelectedValueChangedDefault2(object sender, EventArgs e)
        {
            // Reuses the grid's selection handler to rebuild the options panel for the current
            // row.
            dtgComprovantes_SelectionChanged(dtgComprovantes, EventArgs.Empty);
        }

        /// <summary>
        /// Evento de quanda alterar, seleçõa nas opçoões do Detalhado do Impresso
        /// </summary>
        private void cmbTravaKS999Comprovante_SelectedValueChanged(object sender, EventArgs e)
        {
            // The lock panel shows only when a lock type is selected and it is not `TRAVA_SEM`; a
            // null value hides it.
            pnlTravaDef.Visible = cmbTravaKS999Comprovante.ValorSelecionado != null && cmbTravaKS999Comprovante.ValorSelecionado.ToString() != ClsConfigNegociacaoComprovante.KS999TYPE.TRAVA_SEM;
        }

        /// <summary>
        /// Evento de quanda alterar, o linha selecionada no detalhado do comprovantes.
        /// </summary>
        private void dtgComprovantes_SelectionChanged(object sender, EventArgs e)
        {
            // `CurrentRow` is null when the grid has no rows, and then nothing is refreshed.
            if (dtgComprovantes.CurrentRow != null)
            {
                // The options panel is filled from the current receipt's type. After that, the
                // printer field is cleared and its button hidden.
                PreencherGbxOpcoesComprovante(((ClsConfigNegociacaoComprovante)bdsConfigComprovantes.Current).PropertyIgualCampo("TipoComprovante").ToString());

                uscImpressoraFiscal.Limpar();
                uscImpressoraFiscal.MostrarBotao = false;
            }
        }

        /// <summary>
        /// Evento que mostra uma messagem dizendo que precisa ser reiniciado o sistema.
        /// </summary>
        private void uscImpressoraFiscal_TextChanged(object sender, EventArgs e)
        {
            // Shows the restart notice on every text change, including changes made by code.
            ShowMessageDefault(ClsConst.IMPRESSORA_FISCAL_SERIAL_PORT + " " + ClsConst.CAMPO_FORM_SETOR_FILIAL_SERIAL_PORT, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dtgComprovantes_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Always cancels, so receipt rows can never be deleted from the grid.
            e.Cancel = true;
        }

        #endregion

        #region Conf. Financeira
        #region buscar ponto de impressão

        private void txtFinanceiroPontoImpressao_Click(object sender, EventArgs e)
        {
            // Both the textbox click and the button open the second print-point lookup through the
            // same handler.
            uscPontoImpressao2_Visualizar_User(uscPontoImpressao2, EventArgs.Empty);
        }

        private void btnFinanceiroPontoImpressao_Click(object sender, EventArgs e)
        {
            uscPontoImpressao2_Visualizar_User(uscPontoImpressao2, EventArgs.Empty);
        }

        /// <summary>
        /// Método que executa quando alterar o COM Port no Financeiro
        /// </summary>
        private void cmbImpressoraFiscalFinanceiro_SelectedValueChanged(object sender, EventArgs e)
        {
            // Does nothing while the combo is hidden or nothing is selected. `InitializeTela` also
            // calls this handler directly.
            if (!cmbImpressoraFiscalFinanceiro.Visible)
                return;

            if (cmbImpressoraFiscalFinanceiro.SelectedValue == null)
                return;

            string strComPort, strModelo, strMarca, strPontoEcf;

            // The printer object is disposed as soon as its port, model, brand and ECF point have
            // been copied out.
            using (Impressora impressora = new Impressora())
            {
                impressora.Instanciar(Impressora.TipoImpressora.Ecf, cmbImpressoraFiscalFinanceiro.SelectedValue.ToString());

                strComPort = impressora.ComPort;
                strModelo = impressora.Modelo;
                strMarca = impressora.Marca;
                strPontoEcf = impressora.PontoEcf;
            }

            // An unsupported brand warns the user and returns before the configuration file is
            // touched.
            if (!ClsImpressoraFiscal.MarcaImpressoraFiscalSuportada(strMarca))
            {
                ShowMessageDefault("Marca da impressora não é suportada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Opens the printer configuration text file and keeps its current content as a string
            // before clearing every line.
            string strPath = ClsDiretorioArquivo.getDefaultPath(ClsDiretorioArquivo.PathID.ApplicationSystemConfiguraçõesPath);
            ClsControleTxt clsControleTxt = new ClsControleTxtBusiness().CriarArquivoTXT(strPath + ClsConfigNegociacao.IMPRESSORAFISCAL, true);
            string strRetorno = clsControleTxt.ConverterParaString(false);
            clsControleTxt = new ClsControleTxtBusiness().ApagarTudo(clsControleTxt);
            // Rewrites the file as five prefixed lines: port, model, brand, ECF point, and a
            // signature line passed through `GetPontoIgualOnIglReplace`.
            clsControleTxt = new ClsControleTxtBusiness().AdicionarLinha(clsControleTxt,
                ClsNomeVariaveis.COMPORT + strComPort,
                ClsNomeVariaveis.MODELO + strModelo,
                ClsNomeVariaveis.MARCA + strMarca,
                ClsNomeVariaveis.PONTOECF + strPontoEcf,
                ClsNomeVariaveis.COMPOSITIONBY + ClsNomeVariaveis.GetPontoIgualOnIglReplace(ClsSignature.GetSignatureCompleted()));
            // The file is saved, then the in-memory copy is disposed.
            new ClsControleTxtBusiness().SalvarArquivoTxt(clsControleTxt);
            clsControleTxt.Dispose();
            clsControleTxt = null;

            // The file is reopened and compared with the snapshot. The restart notice appears only
            // when the content changed, so reselecting the same printer shows nothing.
            if (strRetorno != new ClsControleTxtBusiness().CriarArquivoTXT(strPath + ClsConfigNegociacao.IMPRESSORAFISCAL, true).ConverterParaString(false))
                ShowMessageDefault(ClsConst.IMPRESSORA_FISCAL_SERIAL_PORT + " " + ClsConst.CAMPO_FORM_SETOR_FILIAL_SERIAL_PORT, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #endregion

        #region Tipos de Pagamentos e troco.

        /// <summary>
        /// Evento quando clicar em alterar.
        /// </summary>
        private void dtgTipoPagamento_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The flag is true only when the grid has at least one row and "select all" is on. An
            // empty grid always stores false.
            _clsConfigNegociacao.SELECIONARTODOSANTES = dtgTipoPagamento.Rows.Count != 0 && _selecionarTodos;
            // If the click left every enable box unchecked, the user is warned and every row is
            // enabled again. For example, three rows with the last one unchecked end up with all
            // three checked. `ResetBindings` then repaints the rows from the source.
            if (dtgTipoPagamento.Columns[e.ColumnIndex].Name == "habilitarTipoPagamentoDataGridViewCheckBoxColumn" && dtgTipoPagamento.VerificarSeTodosCheckBoxEstaoConstantes(habilitarTipoPagamentoDataGridViewCheckBoxColumn.Index, false))
            {
                ShowMessageDefault("Cliente deve utilizar pelo menos um tipo de pagamento. Todos os tipos de pagamento foram selecionados.", "Atenção!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                for (int i = 0; i < dtgTipoPagamento.Rows.Count; i++)
                {
                    dtgTipoPagamento.Rows[i].Cells[habilitarTipoPagamentoDataGridViewCheckBoxColumn.Index].Value = true;
                }

                bdsTipoPagamento.ResetBindings(false);
                return;
            }
        }

        /// <summary>
        /// Evento quando alterar o valor do dinheiro.
        /// </summary>
        private void dtgTipoPagamento_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox cell normally commits only when focus leaves it. Committing on the dirty
            // state makes `CellValueChanged` fire at the moment of the click.
            if (dtgTipoPagamento.IsCurrentCellDirty)
            {
                dtgTipoPagamento.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the choice. The grid handlers read it when they set
            // `SELECIONARTODOSANTES`.
            _selecionarTodos = chkSelecionarTodos.Checked;
        }

        private void dtgTipoPagamento_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When an enable box is unchecked, the "select all" box is recomputed with its handler
            // detached, so `_selecionarTodos` keeps its previous value.
            if (dtgTipoPagamento.Columns[e.ColumnIndex].Name == "habilitarTipoPagamentoDataGridViewCheckBoxColumn" &&
                !(((ClsTipoPagamento)dtgTipoPagamento.Rows[e.RowIndex].DataBoundItem).ENABILITADO ?? false))
            {
                chkSelecionarTodos.CheckedChanged -= chkSelecionarTodos_CheckedChanged;
                chkSelecionarTodos.Checked = dtgTipoPagamento.VerificarSeTodosCheckBoxEstaoConstantes(habilitarTipoPagamentoDataGridViewCheckBoxColumn.Index, true);
                chkSelecionarTodos.CheckedChanged += chkSelecionarTodos_CheckedChanged;
            }

            // Every cell change in this grid runs a full save through `FinalizarTela`. The flag is
            // set before the save and again after it, so the shared object holds it whatever the
            // save did.
            _clsConfigNegociacao.SELECIONARTODOSANTES = dtgTipoPagamento.Rows.Count != 0 && _selecionarTodos;
            FinalizarTela();
            _clsConfigNegociacao.SELECIONARTODOSANTES = dtgTipoPagamento.Rows.Count != 0 && _selecionarTodos;
        }

        private void cmbTipoPgtoPadraoVenda_SelectedValueChanged(object sender, EventArgs e)
        {
            // When the sale combo has no last reference, the ECF combo's one is used. The choice
            // is wrapped with the sender and original args and forwarded to the ECF handler.
            UltimaReferenciaEventArgs args = new UltimaReferenciaEventArgs(cmbTipoPgtoPadraoVenda.UltimaReferencia == null ? cmbTipoPgtoPadraoECF.UltimaReferencia : cmbTipoPgtoPadraoVenda.UltimaReferencia, sender, e);
            cmbTipoPgtoPadraoECF_SelectedValueChanged(sender, args);
        }

        private void cmbTipoPgtoPadraoFinanceiro_SelectedValueChanged(object sender, EventArgs e)
        {
            // The financial combo forwards its plain event args to the ECF handler unchanged.
            cmbTipoPgtoPadraoECF_SelectedValueChanged(sender, e);
        }
        #endregion

        #endregion

        #region Funções

        #region InitializeTela

        /// <summary>
        /// Copies the stored settings into every tab. The receipt grid must be loaded here before
        /// `FinalizarTela` can cast its data source, and the payment grid's selection handler is
        /// attached only at the end.
        /// </summary>
        public override void InitializeTela()
        {
            // A null value shows as `FLG_INATIVO`. The same box is assigned again under "outras
            // opções".
            chkAbrirCaixaAutomaticamente.Checked = _clsConfigNegociacao.ABRIR_CAIXA_AUTOMATICAMENTE ?? ClsConst.FLG_INATIVO;

            #region "Comprovantes Geral"

            // All three radios are cleared, then exactly one is checked. A value of `RESUMIDA`
            // checks `rdbRelVendaReduzido`, and any value other than `COMPLETA` or `RESUMIDA`
            // checks Resumo. The shared radio handler writes nothing back unless `_showing` is
            // set.
            rdbRelVendaCompleto.Checked = false;
            rdbRelVendaReduzido.Checked = false;
            rdbRelVendaResumo.Checked = false;

            if (_clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO == (int)COMPROVANTE_LAYOUT.COMPLETA)
                rdbRelVendaCompleto.Checked = true;
            else
            if (_clsConfigNegociacao.COMPROVANTE_VENDA_RELATORIO == (int)COMPROVANTE_LAYOUT.RESUMIDA)
                rdbRelVendaReduzido.Checked = true;
            else
                rdbRelVendaResumo.Checked = true;

            chkHabilitarPagamentoParcial.Checked = _clsConfigNegociacao.PERMITE_PAGAMENTO_PARCIAL;

            chkUtilizarContagemFechamentoCaixa.Checked = _clsConfigNegociacao.UTILIZAR_CONTAGEM_CAIXA_FECHAMENTO;

            chkImrimirVendaAutomaticamente.Checked = _clsConfigNegociacao.IMPRIMIR_VENDA_AUTOMATICAMENTE;
            chkComprovanteSimplificado.Checked = _clsConfigNegociacao.IMPRIMIRTICKETPRODUTO_FISCAL_SIMPLIFICADO;
            chkAgruparProdutoParcelas.Checked = _clsConfigNegociacao.AGRUPARTICKETPARCELAS;
            cmbImpressoraFiscalComprovanteSimples.SelectedValue = _clsConfigNegociacao.IMPRIMIRTICKETPRODUTO_FISCAL_SIMPLIFICADO_PRINTERTYPE;
            // The ticket printer combo gets the stored printer only when ticket printing is on;
            // otherwise it defaults to "no fiscal printer".
            if (_clsConfigNegociacao.IMPRIMIRTICKETPRODUTO)
            {
                chkTicketProduto.Checked = true;
                cmbImpressoraFiscalTicketProduto.SelectedValue = _clsConfigNegociacao.IMPRIMIRTICKETPRODUTO_PRINTERTYPE;
            }
            else
            {
                cmbImpressoraFiscalTicketProduto.ValorPadrao = ClsImpressoraFiscal.FISCAL_PRINTERTIPOTYPE.FISCAL_SEM_IMPRESSORA;
                chkTicketProduto.Checked = false;
            }

            chkExibirItensDuasLinhas.Checked = _clsConfigNegociacao.EXIBIR_ITENS_NA_DUAS_LINHAS;

            // The print point is held three ways: its ID, its description as text, and the whole
            // object in `Tag`. `FinalizarTela` clones the object back from `Tag`.
            uscPontoImpressao.infoID = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS != null ? _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS.ID : (int?)null;
            uscPontoImpressao.Text = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS != null ? _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS.DESCRICAO : null;
            uscPontoImpressao.Tag = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS;

            chkTrocarColunasCFImpresso.Checked = _clsConfigNegociacao.IMPRIMIRCARNEIMPFISCAL_TROCAR_COLUNAS_POSICAO;

            chkImprBairroNfce.Checked = _clsConfigNegociacao.IMPRIMIR_BAIRRO_NFCE;
            // These visibilities come from global constants. The non-fiscal checkbox is shown only
            // when non-fiscal printing is not supported.
            chkImprBairroNfce.Visible = ClsConst.IMPRIMIR_BAIRRO_NFCE;
            chkNaoImprimirCestaBasica.Checked = _clsConfigNegociacao.NAO_IMPRIMIR_CESTABASICA;
            chkSuportaNaoFiscal.Visible = FenvoVex.ClsConst.SUPORTA_IMPRESSAO_NAO_FISCAL == false;


            // The carnê type list is filled only on the first call, when the combo has no source
            // yet.
            if (cmbTipoCarne.DataSource == null)
                cmbTipoCarne.SetSource(_clsConfigNegociacao.TIPO_CARNE_COBRANCA);

            #region validar impressora customizada

            ClsConfigImpressora configImpressora = null;
            // The stored printer class is used when present. Otherwise the configuration is read
            // from the menu's printer list.
            if (_clsConfigNegociacao.IMPRESSORAFISCAL_CLASS != null)
                configImpressora = _clsConfigNegociacao.IMPRESSORAFISCAL_CLASS;
            else
            {
                Impressora impressoraFiscal = new Impressora(FrmMenu.ConfiguracoesImpressora.Impressoras);
                configImpressora = new ClsConfigImpressora();
                impressoraFiscal.ObterConfiguracao(configImpressora);
            }

            // For an unsupported brand, the stored printer (when it came from the settings) is
            // deactivated before the error is raised.
            if (!ClsImpressoraFiscal.MarcaImpressoraFiscalSuportada(configImpressora.Impressora))
            {
                if (_clsConfigNegociacao.IMPRESSORAFISCAL_CLASS != null)
                    _clsConfigNegociacao.IMPRESSORAFISCAL_CLASS.DesativarImpressora();
                ClsException.ExceptionPadrao("Marca da impressora não é suportada!");
            }

            #endregion

            #endregion

            #region "Comprovantes Detalhado"

            // Replaces the designer's type-only data source with the real receipt list. Later code
            // casts it back to a `List`.
            bdsConfigComprovantes.DataSource = new ClsConfigNegociacaoComprovante().CarregarConfiguracoesComprovantesDetalhado();

            // Indexing `[0]` needs at least one receipt; an empty list throws
            // `ArgumentOutOfRangeException`.
            PreencherGbxOpcoesComprovante(((List<ClsConfigNegociacaoComprovante>)bdsConfigComprovantes.DataSource)[0].TIPOCOMPROVANTEDISPLAY);
            dtgComprovantes.Columns["ComprovanteDisplay"].ReadOnly = true;

            #endregion

            #region Conf. Financeira

            // The financial flags map null to `FLG_INATIVO`.
            chkImpFiscalFinanceiro.Checked = _clsConfigNegociacao.IMPRIMIRTEFFINANCEIRO ?? ClsConst.FLG_INATIVO;
            chkNotaFiscalCecf.Checked = _clsConfigNegociacao.IMPRIMIRCUPOMNFF ?? ClsConst.FLG_INATIVO;
            chkEmitirEtiqueta.Checked = _clsConfigNegociacao.IMPRIMIRETIQUETA ?? ClsConst.FLG_INATIVO;
            chkImprimirEtiquetaCliente.Checked = _clsConfigNegociacao.IMPRIMIR_ETIQUETA_CLIENTE;

            // When TEF printing on the financial side is on, its handler runs before the stored
            // printer is selected. Otherwise the combo defaults to "no fiscal printer".
            if (chkImpFiscalFinanceiro.Checked)
            {
                chkImpFiscalFinanceiro_CheckedChanged(null, EventArgs.Empty);
                cmbImpressoraFiscalFinanceiro.SelectedValue = _clsConfigNegociacao.IMPRESSORAFISCALFINANCEIRO;
            }
            else
                cmbImpressoraFiscalFinanceiro.ValorPadrao = ClsImpressoraFiscal.FISCAL_PRINTERTIPOTYPE.FISCAL_SEM_IMPRESSORA;

            // Same pattern for the non-fiscal register printer: the stored printer when checked,
            // otherwise "no non-fiscal printer".
            chkImregistradoraFinanceiro.Checked = _clsConfigNegociacao.IMPREGISTRADORAFINANCEIRO ?? ClsConst.FLG_INATIVO;

            if (chkImregistradoraFinanceiro.Checked)
                cmbImpressoraInteFinanceiro.SelectedValue = _clsConfigNegociacao.IMPRESSORAINTEFINANCEIRO;
            else
                cmbImpressoraInteFinanceiro.ValorPadrao = ClsImpressoraTermicaNaoFiscal.NAOFISCAL_PRINTERTIPOTYPE.NAOFISCAL_SEM_IMPRESSORA;

            chkEmitirEtiqueta.Checked = _clsConfigNegociacao.IMPRIMIRETIQUETA ?? ClsConst.FLG_INATIVO;

            // Keeps the label printer for use by the label-size table built next.
            _impressoraEtiqueta = _clsConfigNegociacao.IMPRESSORA_ETIQ;

            MontarTabelaTamanhoEtiqueta();

            // Each `DataBindings` collection is cleared before its binding is added. WinForms
            // throws when two bindings target the same property, so repeated calls stay valid.
            pnlEtiqueta.DataBindings.Clear();
            // The source is refreshed before the new bindings attach, so they read current values.
            bdsConfigNegociacao.ResetBindings(false);
            // The label panel becomes visible only while `IMPRIMIRETIQUETA` is true, and it
            // follows changes as they happen.
            pnlEtiqueta.DataBindings.Add("Visible", bdsConfigNegociacao, "IMPRIMIRETIQUETA", false, DataSourceUpdateMode.OnPropertyChanged);
            textBoxFinanceiroQtdImprEtiqueta.DataBindings.Clear();
            textBoxFinanceiroQtdImprEtiqueta.DataBindings.Add("Text", bdsConfigNegociacao, "QTD_IMPRIMIR_ETIQUETA", false, DataSourceUpdateMode.OnPropertyChanged);
            // The default decimal value is set after binding so the textbox also shows the stored
            // quantity.
            textBoxFinanceiroQtdImprEtiqueta.DecimalValueDefault = _clsConfigNegociacao.QTD_IMPRIMIR_ETIQUETA;
            uscImprBarCodeProdutoEtiqueta.DataBindings.Clear();
            uscImprBarCodeProdutoEtiqueta.DataBindings.Add("Text", bdsConfigNegociacao, "IMPBARCODEPRODUTOETIQUETA", false, DataSourceUpdateMode.OnPropertyChanged);
            // The barcode field takes integers only. Its text is set to the stored value, then the
            // control is formatted.
            uscImprBarCodeProdutoEtiqueta.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
            uscImprBarCodeProdutoEtiqueta.TextDefault = _clsConfigNegociacao.IMPBARCODEPRODUTOETIQUETA;
            uscImprBarCodeProdutoEtiqueta.FormatarTela();

            chkImprimirEtiquetaCliente.DataBindings.Clear();
            chkImprimirEtiquetaCliente.DataBindings.Add("Checked", bdsConfigNegociacao, "IMPRIMIR_ETIQUETA_CLIENTE", false, DataSourceUpdateMode.OnPropertyChanged);

            if (cmbImpressoraFiscalFinanceiro.SelectedValue == null)
                cmbImpressoraFiscalFinanceiro_SelectedValueChanged(cmbTipoPgtoPadraoVenda, EventArgs.Empty);

            // Each default payment combo is filled from its stored value when one exists.
            if (_clsConfigNegociacao.TIPOPGTOPADRAO != null)
            {
                cmbTipoPgtoPadraoECF.SetSource(_clsConfigNegociacao.TIPOPGTOPADRAO);
            }
            if (_clsConfigNegociacao.TIPOPGTOPADRAOFINANCEIRO != null)
            {
                cmbTipoPgtoPadraoFinanceiro.SetSource(_clsConfigNegociacao.TIPOPGTOPADRAOFINANCEIRO);
            }
            // With neither default stored, both are derived from the enabled payment types, the
            // ECF one with true and the financial one with false. The list is passed by ref to
            // both calls.
            if (_clsConfigNegociacao.TIPOPGTOPADRAO == null && _clsConfigNegociacao.TIPOPGTOPADRAOFINANCEIRO == null)
            {
                List<ClsTipoPagamento> lstTiposPagamento = new ClsTipoPagamentoBusiness().ObterTiposPagamentoHabilitados();
                cmbTipoPgtoPadraoECF.SetSource(ClsConfigNegociacao.DefinirTipoPgtoPadrao(ref lstTiposPagamento, true));
                cmbTipoPgtoPadraoFinanceiro.SetSource(ClsConfigNegociacao.DefinirTipoPgtoPadrao(ref lstTiposPagamento, false));
            }

            chkImprimirDocFiscal.Checked = _clsConfigNegociacao.IMPRIMIR_DOC_FISCAL_FINANCEIRO ?? ClsConst.FLG_INATIVO;
            rdbComprovanteFiscalCOO.Checked = _clsConfigNegociacao.IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO ?? ClsConst.FLG_INATIVO;
            // GNF is set to the exact negation of COO, so exactly one of the two radios ends up
            // checked.
            rdbComprovanteNaoFiscalGNF.Checked = !rdbComprovanteFiscalCOO.Checked;
            chkControlarTroco.Checked = _clsConfigNegociacao.CONTROLAR_TROCO ?? ClsConst.FLG_INATIVO;

            // The last-reference marker of the five cash fields is cleared before the stored
            // values are written.
            textBoxFinanceiroLimiteValorTroco.UltimaReferencia = null;
            textBoxFinanceiroQuebraMaxima.UltimaReferencia = null;
            textBoxFinanceiroQuebraMinima.UltimaReferencia = null;
            textBoxFinanceiroSobraMaxima.UltimaReferencia = null;
            textBoxFinanceiroSobraMinima.UltimaReferencia = null;

            // The change-receipt checkbox is loaded only when a change limit exists; otherwise it
            // keeps its previous state.
            if (_clsConfigNegociacao.CAIXA_LIMITE_TROCO.HasValue)
            {
                textBoxFinanceiroLimiteValorTroco.DecimalValueDefault = _clsConfigNegociacao.CAIXA_LIMITE_TROCO;
                chkImprimirComprovanteTroco.Checked = _clsConfigNegociacao.IMPRIMIR_COMPROVANTE_TROCO ?? ClsConst.FLG_INATIVO;
            }

            // A null limit leaves the field as it is here, unlike the payment grid's selection
            // handler, which clears it.
            if (_clsConfigNegociacao.CAIXA_QUEBRA_MAXIMO.HasValue)
                textBoxFinanceiroQuebraMaxima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_QUEBRA_MAXIMO;

            if (_clsConfigNegociacao.CAIXA_QUEBRA_MINIMO.HasValue)
                textBoxFinanceiroQuebraMinima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_QUEBRA_MINIMO;

            if (_clsConfigNegociacao.CAIXA_SOBRA_MAXIMO.HasValue)
                textBoxFinanceiroSobraMaxima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_SOBRA_MAXIMO;

            if (_clsConfigNegociacao.CAIXA_SOBRA_MINIMO.HasValue)
                textBoxFinanceiroSobraMinima.DecimalValueDefault = _clsConfigNegociacao.CAIXA_SOBRA_MINIMO;

            #endregion

            #region "Tipos de Pagamentos e troco."

            // The second print-point control is prepared and loaded from the same print-point
            // object as the first.
            uscPontoImpressao2.PrepararTela();
            uscPontoImpressao2.infoID = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS != null ? _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS.ID : (int?)null;
            uscPontoImpressao2.Text = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS != null ? _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS.DESCRICAO : null;
            uscPontoImpressao2.Tag = _clsConfigNegociacao.PONTO_IMPRESSAO_CLASS;
            // Column generation is off, so only the designer-defined columns appear.
            dtgTipoPagamento.AutoGenerateColumns = false;

            // Binds the payment types for this screen, runs the current-item handler by hand, then
            // repaints the grid.
            bdsTipoPagamento.DataSource = new ClsTipoPagamentoBusiness().ObterTiposPagamentoParaConfigNegociacao();
            bdsTipoPagamento_CurrentChanged(null, null);
            dtgTipoPagamento.Refresh();

            #region "Parametrizações da impressora fiscal"

            // When this combo is visible and has a selection, the printer configuration file is
            // rewritten.
            cmbImpressoraFiscalFinanceiro_SelectedValueChanged(cmbImpressoraFiscalFinanceiro, EventArgs.Empty);

            #endregion

            #region "Construi o grid do troco"

            // The change grid is rebuilt with 5 rows, placed in `tableLayoutPanelDefault1`,
            // stretched on all four sides, and given numeric columns.
            nFinanceiro.ResetBindings(true);
            nFinanceiro.Location = new System.Drawing.Point(0, 2);
            nFinanceiro.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            nFinanceiro.TableLayoutPanelRow = tableLayoutPanelDefault1;
            nFinanceiro.NumberRows = 5;
            nFinanceiro.IndexPreencher = 5;
            nFinanceiro.AutoJustifyNBTitle(100);
            nFinanceiro.GenerateColumnsNumericoTroco();

            #endregion

            // Attached only here, after the payment grid is bound, so the binding above does not
            // fire it.
            dtgTipoPagamento.SelectionChanged += new EventHandler(dtgTipoPagamento_SelectionChanged);

            #region "Aba notificação"

            // Refreshes the notification binding, then loads the parametrizations of its current
            // item.
            propriedadesClasseNotificacaoBindingSource.ResetBindings(true);
            ((ClsClasseNotificacao)propriedadesClasseNotificacaoBindingSource.Current).CarregarParametrizacoes();

            #endregion

            chkSimularNFCeContingencia.Checked = _clsConfigNegociacao.SIMULAR_NOTA_CONTINGENCIA_ITEN_ACIMA_SEIS_ALIQUOTAS;
            #endregion

            #region outras opções

            #region Abrir caixa automaticamente.
            // Sets the same box as the start of this method, with the same null-to-`FLG_INATIVO`
            // rule.
            chkAbrirCaixaAutomaticamente.Checked = _clsConfigNegociacao.ABRIR_CAIXA_AUTOMATICAMENTE != null ? _clsConfigNegociacao.ABRIR_CAIXA_AUTOMATICAMENTE.Value : ClsConst.FLG_INATIVO;


            #endregion

            #region Imprimir Código de barra na carne
            chkImprimirCodigoBarraCarne.Checked = _clsConfigNegociacao.IMPRIMIR_COD_BARRA_CARNE;
            #endregion

            #region Imprimir prefixo DV no código de barras do carne
            chkImprimirPrefixoDVAposNossoNumero.Checked = _clsConfigNegociacao.IMPRIMIR_DVPREFIXOAPOSNOSSONUMERO;
            #endregion

            #region Habilitar Pagamentos Parciais
            // This overwrites the value set earlier from `PERMITE_PAGAMENTO_PARCIAL`.
            // `FinalizarTela` saves this box as `HABILITAR_PAGAMENTOS`.
            chkHabilitarPagamentoParcial.Checked = _clsConfigNegociacao.HABILITAR_PAGAMENTOS;
            #endregion

            #region Habilitar Negociação gaveta aberta
            chkNegociacaoGavetaAberta.Checked = _clsConfigNegociacao.NEGOCIACAO_GAVETA_ABERTA;
            #endregion

            #region Permitir usuário duplicar nota fiscal
            chkUsuarioDuplicarNotaFiscal.Checked = _clsConfigNegociacao.USUARIO_DUPLICAR_NF;
            #endregion

            #region Habilitar NFSe na venda
            chkHabilitarNFSeNaVenda.Checked = _clsConfigNegociacao.HABILITAR_NFSE;
            #endregion

            #region Habilitar NFSe na venda Nao Fiscal
            // Null NFS-e flags show as unchecked.
            chkHabilitarNFSeNaVendaNaoFiscal.Checked = _clsConfigNegociacao.NFSE_IMPRIMIR_CUPOM_NAO_FISCAL_VENDA ?? false;
            #endregion

            #region Habilitar NFSe Financeira
            chkHabilitarNFSeFinanceira.Checked = _clsConfigNegociacao.NFSE_IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO ?? false;
            #endregion

            #region TEF
            chkImprimirTef.Checked = _clsConfigNegociacao.IMPRIMIRTEF;
            chkImprimirTefNaNFCe.Checked = _clsConfigNegociacao.IMPRIMIRTEFnaNFCE;
            // Overwrites the value just set from `NFSE_IMPRIMIR_CUPOM_NAO_FISCAL_FINANCEIRO`, so
            // `HABILITAR_NFSE_FINANCEIRA` decides what the box shows.
            chkHabilitarNFSeFinanceira.Checked = _clsConfigNegociacao.HABILITAR_NFSE_FINANCEIRA ?? false;

            // Fills the TEF layout combo with the stored layout selected.
            cmbLayou_comprovante_TEF_impresso.SetSource(_clsConfigNegociacao.LAYOUT_COMPROVANTE_TEF_IMPRESSO);
            #endregion
            #region PixQr
            chkPixQr.Checked = _clsConfigNegociacao.HABILITAR_PIXQR;
            txtChavePix.Text = _clsConfigNegociacao.CHAVE_PIXQR;
            #endregion
            #region Imrpimir DANFE Simplificado
            // If `chkImprimirDanfeSimplicado_CheckedChanged` is wired to this box, checking it
            // here also clears the Pix box set just above.
            chkImprimirDanfeSimplificado.Checked = _clsConfigNegociacao.DOCUMENTO_AUXILIAR_NFE_VENDA;
            #endregion

            #region Donativo
            chkImprimir_Resumo_Donativo.Checked = _clsConfigNegociacao.IMPRIMIR_RESUMO_DONATIVO;
            #endregion

            #region Imprimir usuário conectado
            chkImprimir_Nome_UsuarioConectado.Checked = _clsConfigNegociacao.IMPRIMIR_USUARIO_CONECTADO;

            #endregion
            #endregion

            #region Propriedades

            // The notification groups are cleared, fetched from the notification API for the
            // client's ID, and assigned. The binding is then reset so the tab shows them.
            ClsClasseNotificacao clsNotificacao = (ClsClasseNotificacao)propriedadesClasseNotificacaoBindingSource.Current;
            clsNotificacao.GruposAtendimento = null;
            EnvioNotificacoesAPI envioNotificacoesAPI = new EnvioNotificacoesAPI();

            List<ClsNotificacao> LstClsNotificacao = envioNotificacoesAPI.ObterGruposNotificacao(_clsConfigNegociacao.IDCLIENTE);
            clsNotificacao.GruposAtendimento = LstClsNotificacao;
            envioNotificacoesAPI = null;

            propriedadesClasseNotificacaoBindingSource.ResetBindings(false);

            #endregion
        }

        #endregion

        #region Eventos

        #region Apliocar filho nos pais

        /// <summary>
        /// Método que executa quando alterar um item mas não é 100% selecionado.
        /// </summary>
        private void ExecutaoEventoSelectParent()
        {
            // The ticket box is checked unless the selected printer is "no fiscal printer". A
            // selected item of type `ClsImpressoraFiscal` must be present, or this line throws.
            chkTicketProduto.Checked = !(cmbImpressoraFiscalTicketProduto.SelectedItem as ClsImpressoraFiscal).PRINTERTYPE.Equals(ClsImpressoraFiscal.FISCAL_PRINTERTIPOTYPE.FISCAL_SEM_IMPRESSORA);
        }

        #endregion

        #region aba configuração padrão

        #region Esconder abas

        /// <summary>
        /// Evento de quando alterar a seleção do check box para imprimir informações de entrega.
        /// </summary>
        private void chkEntrega_CheckedChanged(object sender, EventArgs e)
        {
            // The target field is chosen by the checkbox Text, so renaming either label stops the
            // update.
            if (!_showing)
                return;

            if (((CheckBox)sender).Text == "Imprimir informações de entrega")
            {
                _clsConfigNegociacao.EXIBIRPRODUTOSUPPER = ((CheckBox)sender).Checked;
            }
            else if (((CheckBox)sender).Text == "Fechar caixa para entrar com senha Administradora")
            {
                _clsConfigNegociacao.CONSULTARSENHANAINICIAR = ((CheckBox)sender).Checked;
            }
        }


        /// <summary>
        /// Evento de quando alterar a seleção do check box para imprimir o DANFE simplificado.
        /// </summary>
        private void chkImprimirDanfeSimplicado_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the simplified DANFE on forces Pix off. Turning it off leaves Pix alone.
            _clsConfigNegociacao.DOCUMENTO_AUXILIAR_NFE_VENDA = chkImprimirDanfeSimplificado.Checked;
            if (chkImprimirDanfeSimplificado.Checked)
            {
                chkPixQr.Checked = false;
            }
        }

        #endregion

        #region aba configuração padrão - usabilidade

        private void chkFiltrarSomenteCodBarras_CheckedChanged(object sender, EventArgs e)
        {
            // A disabled checkbox counts as off: checked but disabled stores false.
            _clsConfigNegociacao.FILTRAR_SOMENTE_CODBARRAS =
                chkFiltrarSomenteCodBarras.Checked &&
                chkFiltrarSomenteCodBarras.Enabled;
        }

        private void chkUsarMinimoDigitosBuscaProduto_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule: the minimum-digit search is stored as on only when the box is both
            // checked and enabled.
            _clsConfigNegociacao.USAR_MINIMO_DIGITOS_BUSCA_PRODUTO =
                chkUsarMinimoDigitosBuscaProduto.Checked &&
                chkUsarMinimoDigitosBuscaProduto.Enabled;
        }

        /// <summary>
        /// The text is parsed with the current culture into a decimal.
        /// </summary>
        private void dupMinimoDigitosBuscaProduto_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text while typing keeps the last value.
            if (decimal.TryParse(dupMinimoDigitosBuscaProduto.Text, out decimal minimoDigitos))
                _clsConfigNegociacao.MINIMO_DIGITOS_BUSCA_PRODUTO = minimoDigitos;
        }

        private void chkSupressEnter_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.SUPRESS_ENTER = chkSupressEnter.Checked;
        }

        private void chkQtdAntes_CheckedChanged(object sender, EventArgs e)
        {
            // The same checkbox sets both fields. `chkPermiteQuantidadeFracionada` also writes
            // `QTDANTES`, so the box changed last decides it.
            _clsConfigNegociacao.QTDANTES = chkQtdAntes.Checked;
            _clsConfigNegociacao.ALTERARAMOLINHA = chkQtdAntes.Checked;
        }

        private void chkPermiteTrocarUsuario_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers each read one specific checkbox, named in their body rather than by
            // the handler's own name.
            _clsConfigNegociacao.PERMITEVENDERPRODUTOINATIVO = chkPermiteVendaProdutosInativos.Checked;
        }

        private void chkPermiteTrocarUsuario1_CheckedChanged(object sender, EventArgs e)
        {
            // The gaveta-aberta box feeds `PERMITIENTRARCOMGAVETAABERTA` here. `FinalizarTela`
            // also saves the same box as `NEGOCIACAO_GAVETA_ABERTA`.
            _clsConfigNegociacao.PERMITIENTRARCOMGAVETAABERTA = chkNegociacaoGavetaAberta.Checked;
        }

        private void chkPermiteTrocarUsuario2_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITIRCLIENTEINATIVO = chkPermiteVendaClientesInativos.Checked;
        }

        private void chkPermiteTrocarUsuario3_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITE_ALTERAR_CAIXA = chkAlterarCaixa.Checked;
        }

        private void chkPermiteTrocarUsuario4_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITEALTERARMARGEMNEGOCIACAO = chkPermiteAlterarMargemNegociacao.Checked;
        }

        private void chkPermiteTrocarUsuario5_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.EXIBIRPRODUTOSUPPER = chkExibirProdutosUpperCase.Checked;
        }

        private void chkPermiteVendarProdutoSemEstoque_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITEVENDERPRODUTOSEMESTOQUE = chkPermiteVendarProdutoSemEstoque.Checked;
        }

        private void chkPermiteQuantidadeFracionada_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.QTDANTES = chkPermiteQuantidadeFracionada.Checked;
        }

        private void chkPermitirAlterarPrecoUnitarioItem_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITIR_ALTERAR_PRECO_UNITARIO = chkPermitirAlterarPrecoUnitarioItem.Checked;
        }

        #endregion

        #region aba configuração padrão - usabilidade - outras opções

        private void chkCalcularDescontoGlobalSomenteEmItensSemDesconto_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITE_CALCULAR_DESCONTO_GLOBAL_ITENS_SEM_DESCONTO_ITEM =
                chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Checked;
        }

        private void chkUtilizarContagemFechamentoCaixa_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.UTILIZAR_CONTAGEM_CAIXA_FECHAMENTO = chkUtilizarContagemFechamentoCaixa.Checked;
        }

        private void chkHabilitarPagamentoParcial_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.PERMITE_PAGAMENTO_PARCIAL = chkHabilitarPagamentoParcial.Checked;
            // After the flag changes, the notification binding's current item is refreshed so it
            // reads the new value.
            propriedadesClasseNotificacaoBindingSource.ResetCurrentItem();
        }

        private void chkAbrirCaixaAutomaticamente_CheckedChanged(object sender, EventArgs e)
        {
            _clsConfigNegociacao.ABRIR_CAIXA_AUTOMATICAMENTE = chkAbrirCaixaAutomaticamente.Checked;
        }

        #endregion
        #endregion

        #region aba configuração comprovante (geral) - eventos

        /// <summary>
        /// Evento de quando alterar a seleção do check box do ticket de produto.
        /// </summary>
        private void chkTicketProduto_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento quando alterar a opção do cmb da Impressora fiscal do Ticket Produto na venda.
        /// </summary>
        private void cmbImpressoraFiscalTicketProduto_SelectedValueChanged(object sender, EventArgs e)
        {
            // No selection means no message.
            if (cmbImpressoraFiscalTicketProduto.SelectedValue == null)
                return;

            // The new printer is not applied here. The user is only told that it takes effect when
            // the screen is finished.
            if (_clsConfigNegociacao.IMPRIMIRTICKETPRODUTO_PRINTERTYPE != (string)cmbImpressoraFiscalTicketProduto.SelectedValue)
                ClsMessage.MensagemInformacao("A impressora fiscal para emissão de comprovante (ticket)\nserá atualizada somente ao finalizar a tela.");
        }

        private void chkImrimirVendaAutomaticamente_CheckedChanged(object sender, EventArgs e)
        {
            // Every change clears the simplified-receipt box. That box can be checked again only
            // while automatic printing is on.
            chkComprovanteSimplificado.Checked = false;

            chkComprovanteSimplificado.Enabled = chkImrimirVendaAutomaticamente.Checked;
        }

        private void chkComprovanteSimplificado_CheckedChanged(object sender, EventArgs e)
        {
            // The simplified-receipt printer combo is usable only while that option is checked.
            cmbImpressoraFiscalComprovanteSimples.Enabled = chkComprovanteSimplificado.Checked;
        }

        #endregion

        #region aba configuração comprovante (geral) - imprimir após venda

        /// <summary>
        /// Evento de quando alterar a seleção do check box para imprimir fiscal o carnê.
        /// </summary>
        private void chkImprimirCarnelImpFiscal_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Conf. Financeira
        #region buscar ponto de impressão

        /// <summary>
        /// Evento de botão de visualizar no ponto de impressão.
        /// </summary>
        private void uscPontoImpressao2_Visualizar_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento ao limpar a textbox do ponto de impressão.
        /// </summary>
        private void uscPontoImpressao_Limpar_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento ao teclar dentro do textbox do ponto de impressão.
        /// </summary>
        private void uscPontoImpressao_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl plus the quick-search key opens the print-point lookup. Marking the event
            // handled stops further key processing.
            if (e.Control && e.KeyCode == ClsKeys.ACESSO_RAPIDO_BUSCAR)
            {
                e.Handled = true;

                uscPontoImpressao_Visualizar_User(sender, e);
            }
        }

        #endregion

        #endregion

        #region Tipos de Pagamentos e troco.

        /// <summary>
        /// Evento ao teclar dentro do textbox do ponto de impressão.
        /// </summary>
        private void uscPontoImpressao2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same shortcut for the second print-point control.
            if (e.Control && e.KeyCode == ClsKeys.ACESSO_RAPIDO_BUSCAR)
            {
                e.Handled = true;

                uscPontoImpressao2_Visualizar_User(sender, e);
            }
        }

        #endregion

        #endregion

        #region ModelAPI

        /// <summary>
        /// A null contract does nothing. Otherwise the contract is issued as NFS-e when either
        /// NFS-e flag is on, and as NF-e when the financial NFS-e box is unchecked. Both dialogs
        /// can appear for one contract. Finally the contract's payment type is enabled in the saved
        /// list.
        /// </summary>
        private void ImportarContratosFiadosAPI(ClsContratoFiadoAPI clsContratoFiadoAPIEntrada)
        {
            if (clsContratoFiadoAPIEntrada != null)
            {
                // Only payment types linked to a PDV code are kept for matching.
                List<ClsTipoPagamento> lstTiposPagamento = new ClsTipoPagamentoBusiness().ObterTiposPagamentoHabilitados();
                lstTiposPagamento = lstTiposPagamento.Where(x => x.PDV_TIPOPGTOID != null).ToList();

                // Takes the bound item of the grid's last row. An empty grid gives index -1 and
                // throws.
                var ultimoTipoPagamento = dtgTipoPagamento.Rows[dtgTipoPagamento.RowCount - 1].DataBoundItem;

                var mostrar = new ClsTipoPagamento() { ID = -1 } as ClsTipoPagamento;
                // Within this fetched list, only the type whose PDV code equals the contract's
                // payment code is marked enabled.
                lstTiposPagamento.ForEach(y => y.ENABILITADO = (y.PDV_TIPOPGTOID == clsContratoFiadoAPIEntrada.ClsTipoPagamento.Codigo));

                #region NFSe

                // The nullable flags count only when exactly true; null skips the NFS-e branch.
                if (_clsConfigNegociacao.HABILITAR_NFSE_FINANCEIRA == true || _clsConfigNegociacao.HABILITAR_NFSE == true)
                {
                    ClsConfigNFSe clsConfigNFSe = new ClsConfigNFSe();

                    // The NFS-e header is filled from the contract: non-fiscal operation, operator
                    // name, the operation time as both date and hour, the contract code and the
                    // PDV serial.
                    clsConfigNFSe.TIPO_OPERACAO = ClsConfigNFSe.TIPO_OPERACAO_NAO_FISCAL;
                    clsConfigNFSe.OPERADOR = clsContratoFiadoAPIEntrada.ClsAcesso.clsUsuario.Nome;
                    clsConfigNFSe.DATA_VENDA = clsContratoFiadoAPIEntrada.DtOperacao;
                    clsConfigNFSe.HORA_VENDA = clsContratoFiadoAPIEntrada.DtOperacao;
                    clsConfigNFSe.CONTRATO_FIADO_ID = clsContratoFiadoAPIEntrada.Codigo;
                    clsConfigNFSe.PDV = ClsNFCeCredencial.NUMSERIE_CAIXA_PDV;

                    #region Cliente
                    // Client data is copied only when the contract has a client; otherwise those
                    // fields keep their defaults.
                    if (clsContratoFiadoAPIEntrada.ClientePessoa != null)
                    {
                        clsConfigNFSe.CLIENTE_ID = clsContratoFiadoAPIEntrada.ClientePessoa.Codigo;
                        clsConfigNFSe.CLIENTE_NOME = clsContratoFiadoAPIEntrada.ClientePessoa.Nome;
                        clsConfigNFSe.CLIENTE_CPFCNPJ = clsContratoFiadoAPIEntrada.ClientePessoa.CpfCnpj;
                        clsConfigNFSe.CLIENTE_RGIE = clsContratoFiadoAPIEntrada.ClientePessoa.Rg;
                    }
                    #endregion

                    List<dynamic> listaItensVenda = new List<dynamic>();

                    // Each installment becomes one service line with quantity 1. For example,
                    // installment 3 of 50 becomes "PARCELA 3" at 50.0. The value goes through text
                    // with the current culture on both ends.
                    foreach (var itemCupomFiscal in clsContratoFiadoAPIEntrada.ListaContratoFiadoParcela)
                    {
                        dynamic dynamicItemNFSe = new
                        {
                            ITEM_CODIGO = itemCupomFiscal.ParcelaCodigo,
                            CODIGOPRODUTO = 0,
                            ITEM_DESCRICAO = "PARCELA " + itemCupomFiscal.NumeroParcela,
                            ITEM_QTDE = 1,
                            ITEM_VALOR = double.Parse(itemCupomFiscal.ValorParcela.ToString()),
                            ITEM_DESCONTO = itemCupomFiscal.ValorDesconto,
                            ITEM_CANCELADO = false,
                            ITEM_SUBSTRIBUTARIA = false,
                            ITEM_NCM = ""
                        };

                        listaItensVenda.Add(dynamicItemNFSe);
                    }

                    clsConfigNFSe.ITENS = listaItensVenda;
                    clsConfigNFSe.VALORTROCO = 0;
                    // The amount received is the sum of all installment values, and the change is
                    // zero.
                    clsConfigNFSe.VALORRECEBIDOCLIENTE = double.Parse(clsContratoFiadoAPIEntrada.ListaContratoFiadoParcela.Sum(x => x.ValorParcela).ToString());

                    #region Tipos de pagamento

                    List<ClsTipoPagamento> lstTiposPagamentos = new ClsTipoPagamentoBusiness().ObterTiposPagamentoHabilitados();

                    // `SingleOrDefault` returns null when no type matches and throws when more
                    // than one matches cash or à vista.
                    ClsTipoPagamento clsTipoPagamentoDinheiro = lstTiposPagamentos.SingleOrDefault(x => x.TIPODEPAGAMENTO == "DINHEIRO" || x.TIPODEPAGAMENTOREDUZIDO == "DINHEIRO");
                    ClsTipoPagamento clsTipoPagamentoAVista = lstTiposPagamentos.SingleOrDefault(x => x.TIPODEPAGAMENTO == "A VISTA" || x.TIPODEPAGAMENTOREDUZIDO == "A VISTA");

                    #endregion
                    // A single payment carries the whole contract total: cash when the contract
                    // has cash, otherwise à vista.
                    if (clsContratoFiadoAPIEntrada.TemDinheiro)
                    {
                        clsConfigNFSe.TIPOS_PAGAMENTOS = new List<ClsTipoPagamento> { clsTipoPagamentoDinheiro };
                        clsConfigNFSe.VALORES_PAGAMENTOS = new List<double> { double.Parse(clsContratoFiadoAPIEntrada.Total.ToString()) };
                    }
                    else
                    {
                        clsConfigNFSe.TIPOS_PAGAMENTOS = new List<ClsTipoPagamento> { clsTipoPagamentoAVista };
                        clsConfigNFSe.VALORES_PAGAMENTOS = new List<double> { double.Parse(clsContratoFiadoAPIEntrada.Total.ToString()) };
                    }

                    // The dialog is modal and owned by this form. It receives the NFS-e data by
                    // ref.
                    FrmConfigNotaFiscalNFSe frmConfigNotaFiscalNFSe = new FrmConfigNotaFiscalNFSe(ref clsConfigNFSe, ClsNotaFiscalNFSeImpressao.Origem.Venda)
                    {
                        Owner = this,
                    };
                    frmConfigNotaFiscalNFSe.ShowDialog();
                }
                #endregion


                // Sets `ENABILITADO` on the last row's item by reflection, then repaints that row.
                // A bound type without that property throws.
                ultimoTipoPagamento.GetType().GetProperty("ENABILITADO").SetValue(ultimoTipoPagamento, true);
                dtgTipoPagamento.InvalidateRow(dtgTipoPagamento.RowCount - 1);
                #region Se for NFe

                // The NF-e branch runs whenever the financial NFS-e box is unchecked,
                // independently of the NFS-e branch above.
                if (chkHabilitarNFSeFinanceira.Checked == false)
                {
                    List<ClsCupomNaoFiscal> lstCupomNaofiscals = ConverterParaCupomNaoFiscal(clsContratoFiadoAPIEntrada);
                    // A zero or negative total issues no NF-e.
                    if (lstCupomNaofiscals.Sum(x => x.Total) > 0)
                    {
                        #region NFe Fed

                        List<object> itens = new List<object>();
                        // Item numbers start at 1 and go up by one per item.
                        int i = 1;

                        #region Itens
                        var lstItens = lstCupomNaofiscals;
                        if (lstItens.Sum(x => x.Total) > 0)
                            foreach (var item in lstItens)
                            {
                                // Taxes are sent as zero. An item counts as taxed unless its ICMS
                                // code is "F" or "N"; for example, "F" gives `Tributado` false.
                                dynamic dynamicItemNFE = new
                                {
                                    Codigo = item.ParentesExterno,
                                    Descricao = item.Descricao,
                                    Ean = item.CodBarra,
                                    Ncm = "",
                                    CEST = "",
                                    Cfop = "",
                                    Unidade = item.Unidade,
                                    Quantidade = item.Quantidade,
                                    ValorUnitario = item.ValorUnitario,
                                    Cancelado = false,
                                    ValorDesconto = item.ValorDesconto,
                                    ValorAcrescimo = item.ValorAcrescimo,

                                    Tributado = item.TributacaoICMS.Equals("F") || item.TributacaoICMS.Equals("N") ? false : true,
                                    ValorBaseICMS = 0,
                                    Aliquota = 0,
                                    ValorICMS = 0,

                                    ValorBaseReducao = 0,
                                    PercentualReducao = 0,
                                    ValorIsento = 0,

                                    ValorBaseST = 0,
                                    PercentualAliquotaST = 0,
                                    ValorST = 0,

                                    AliquotaIPI = 0,
                                    ValorIPI = 0,

                                    ValorOutras = 0,

                                    Origem = "",
                                    TributacaoPIS = "",
                                    TributacaoCOFINS = "",
                                    TributacaoICMS = "",

                                    ProdutoECFSerie = item.ProdutoECFSerie,
                                    ProdutoTipo = item.ProdutoTipo,
                                    ItemNumero = i,
                                    ClassificacaoFiscal = item.ClassificacaoFiscal
                                };
                                itens.Add(dynamicItemNFE);
                                i = i + 1;
                            }

                        #endregion

                        #region Pagamentos
                        var Pagamentos = new List<dynamic>();

                        // These lookups use the PDV-filtered list. The type chosen below has its
                        // fields read directly, so it must exist there.
                        ClsTipoPagamento clsTipoPagamentoDinheiro = lstTiposPagamento.SingleOrDefault(x => x.TIPODEPAGAMENTO == "DINHEIRO" || x.TIPODEPAGAMENTOREDUZIDO == "DINHEIRO");
                        ClsTipoPagamento clsTipoPagamentoAVista = lstTiposPagamento.SingleOrDefault(x => x.TIPODEPAGAMENTO == "A VISTA" || x.TIPODEPAGAMENTOREDUZIDO == "A VISTA");

                        if (clsContratoFiadoAPIEntrada.TemDinheiro)
                        {
                            // The payment value is the sum of the item totals, not the contract
                            // `Total` used in the NFS-e branch.
                            dynamic itemPgto = new
                            {
                                Descricao = clsTipoPagamentoDinheiro.TIPODEPAGAMENTO,
                                TipoSimboloNotaFiscal = clsTipoPagamentoDinheiro.VALOR_SIMBOLO_NFE,
                                FormaPagamento = "",
                                Valor = double.Parse(lstItens.Sum(x => x.Total).ToString())
                            };
                            Pagamentos.Add(itemPgto);
                        }
                        else
                        {
                            dynamic itemPgto = new
                            {
                                Descricao = clsTipoPagamentoAVista.TIPODEPAGAMENTO,
                                TipoSimboloNotaFiscal = clsTipoPagamentoAVista.VALOR_SIMBOLO_NFE,
                                FormaPagamento = "",
                                Valor = double.Parse(lstItens.Sum(x => x.Total).ToString())
                            };
                            Pagamentos.Add(itemPgto);
                        }
                        #endregion


                        #region Destinatario
                        // Only the client's name and document are sent, each defaulting to empty
                        // text; every address field is blank.
                        dynamic dynamicDestinatario = new
                        {
                            Nome = clsContratoFiadoAPIEntrada.ClientePessoa?.Nome ?? "",
                            Documento = clsContratoFiadoAPIEntrada.ClientePessoa?.CpfCnpj ?? "",

                            IE = "",
                            IEST = "",
                            IM = "",

                            CEP = "",
                            Logradouro = "",
                            Numero = "",
                            Bairro = "",
                            CodigoCidade = "",
                            NomeCidade = "",
                            UF = "",
                            Complemento = ""
                        };
                        #endregion


                        #region Transportador e Veiculo
                        // Carrier and vehicle are sent with every field empty.
                        dynamic dynamicTransportador = new
                        {
                            Nome = "",
                            Documento = "",
                            IE = "",
                            UF = ""
                        };
                        dynamic dynamicVeiculo = new
                        {
                            Placa = "",
                            UF = ""
                        };
                        #endregion

                        // The operation type is "1" or "6" depending on the radios, falling back
                        // to "1" when neither is checked. The amount received is the sum of the
                        // installments.
                        dynamic clsConfigNFe = new
                        {
                            TipoOperacaoId = rdbTipoOperacao1.Checked ? "1" : rdbTipoOperacao2.Checked ? "6" : "1",
                            Destinatario = dynamicDestinatario,
                            Transportador = dynamicTransportador,
                            Veiculo = dynamicVeiculo,
                            NumeroPedido = clsContratoFiadoAPIEntrada.Codigo,
                            Rateios = "",
                            Volumes = "",
                            Itens = itens,
                            Pagamentos = Pagamentos,
                            ProdutoTroca = "",
                            TicketTroca = "",
                            RateioRetornado = "",
                            CreditosRetornados = "",
                            OperadorId = clsContratoFiadoAPIEntrada.ClsAcesso.clsUsuario != null ? clsContratoFiadoAPIEntrada.ClsAcesso.clsUsuario.Nome.ToString() : "",
                            VendedoresId = "",
                            CaixaId = ClsNFCeCredencial.NUMSERIE_CAIXA_PDV,
                            CaixaNumero = "",
                            DataVenda = clsContratoFiadoAPIEntrada.DtOperacao,
                            HoraVenda = clsContratoFiadoAPIEntrada.DtOperacao,
                            ValorTroco = 0,
                            ValorRecebido = double.Parse(clsContratoFiadoAPIEntrada.ListaContratoFiadoParcela.Sum(x => x.ValorParcela).ToString()),
                            FreteModalidade = "",
                            ChaveNFERef = "",
                            EnderecoEntrega = "",
                            DadosAdicionais = "",
                            NumeroComprovante = clsContratoFiadoAPIEntrada.Codigo.ToString(),
                            UsuarioDuplicarNotaFiscal = false,
                            OrdemEntrega = ""
                        };

                        // Modal, owned by this form.
                        FrmConfigNotaFiscalEletronica frmConfigNotaFiscalEletronica = new FrmConfigNotaFiscalEletronica(clsConfigNFe, ClsNotaFiscalEletronica.Origem.Venda)
                        {
                            Owner = this,
                        };
                        frmConfigNotaFiscalEletronica.ShowDialog();
                        #endregion
                    }

                }
                #endregion

                // When mostrar keeps ID -1, the contract's payment type, matched by PDV_TIPOPGTOID
                // as in the list above, is enabled in the saved list. Single throws if it is
                // missing or repeated.
                if (mostrar.ID != -1)
                    _clsConfigNegociacao.lstTipoPagamento.Single(x => x.ID == mostrar.ID).ENABILITADO = mostrar.ENABILITADO;
                else
                    _clsConfigNegociacao.lstTipoPagamento.Single(x => x.PDV_TIPOPGTOID == clsContratoFiadoAPIEntrada.ClsTipoPagamento.Codigo).ENABILITADO = true;

                // Refreshes the payment binding so the changed flag shows, then moves focus to
                // `Buscar`.
                bdsTipoPagamento.CurrencyManager.Refresh();
                UIHelper.SetarFoco(Buscar);
            }
        }

        #endregion

        #region Teclas de atalho

        /// <summary>
        /// Only Ctrl combinations are handled, and only the import key among them.
        /// </summary>
        protected override void KeyDownDiferenciadaForm(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case ClsKeys.ACESSO_RAPIDO_IMPORTAR:
                        #region ContratoFiado
                        
                        // The helper returns the imported contract, or null when there is none;
                        // only a non-null contract is processed.
                        var clsContratoFiadoAPI = ClsContratoFiadoAPIHelper.ImportarContratosFiadosAPI();
                        if ((clsContratoFiadoAPI is null) == false)
                        {
                            ImportarContratosFiadosAPI(clsContratoFiadoAPI);
                        }

                        #endregion

                        break;
                }
            }
        }
        #endregion
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Sets layout, texts, bindings and event wiring on controls created elsewhere. The three
        /// sale-layout radios all use `rdbRelVendaCompleto_CheckedChanged`. The receipt grid gets
        /// its click, double-click and value-changed handlers. `bdsConfigComprovantes` starts with
        /// only the item type as its source until `InitializeTela` assigns the list. The options
        /// group's `Enabled` is bound to `HabilitarComprovante` and never writes back. The 16-row
        /// layout panel gives each options panel its own row. Each binding here is added once, so
        /// running this method a second time would hit WinForms' duplicate-binding error.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            // 
            // chkNegociacaoGavetaAberta
            // 
            chkNegociacaoGavetaAberta.TabIndex = 5;
            chkNegociacaoGavetaAberta.Text = "Permite negociação com gaveta aberta";
            chkNegociacaoGavetaAberta.UseVisualStyleBackColor = false;
            // 
            // chkCaixaUnico
            // 
            chkCaixaUnico.AutoSize = true;
            chkCaixaUnico.AutoState_User = true;
            chkCaixaUnico.BackColor = Color.Transparent;
            chkCaixaUnico.DataBindings.Add(new Binding("CheckState", bdsConfigNegociacao, "CaixaUnico", true, DataSourceUpdateMode.OnPropertyChanged));
            chkCaixaUnico.EnabledAnteriorBusca = false;
            chkCaixaUnico.Location = new Point(12, 19);
            chkCaixaUnico.Name = "chkCaixaUnico";
            chkCaixaUnico.Size = new Size(81, 17);
            chkCaixaUnico.TabIndex = 0;
            chkCaixaUnico.Text = "Caixa único";
            chkCaixaUnico.UseVisualStyleBackColor = false;
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new Point(231, 21);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new Size(39, 13);
            labelDefault5.TabIndex = 2;
            labelDefault5.Text = "dígitos";
            // 
            // dupMinimoDigitosBuscaProduto
            // 
            dupMinimoDigitosBuscaProduto.AutoState_User = true;
            dupMinimoDigitosBuscaProduto.DataBindings.Add(new Binding("Text", bdsConfigNegociacao, "MinimoDigitosBuscaProduto", true, DataSourceUpdateMode.OnPropertyChanged));
            dupMinimoDigitosBuscaProduto.DataBindings.Add(new Binding("Enabled", bdsConfigNegociacao, "UsarMinimoDigitosBuscaProduto", true, DataSourceUpdateMode.Never));
            dupMinimoDigitosBuscaProduto.EnabledAnteriorBusca = false;
            dupMinimoDigitosBuscaProduto.Location = new Point(186, 17);
            dupMinimoDigitosBuscaProduto.Name = "dupMinimoDigitosBuscaProduto";
            dupMinimoDigitosBuscaProduto.Size = new Size(43, 20);
            dupMinimoDigitosBuscaProduto.TabIndex = 1;
            dupMinimoDigitosBuscaProduto.Text = "3";
            dupMinimoDigitosBuscaProduto.ValorPadrao_User = "0";
            dupMinimoDigitosBuscaProduto.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAlterarCaixa
            // 
            chkAlterarCaixa.AutoSize = true;
            chkAlterarCaixa.AutoState_User = true;
            chkAlterarCaixa.BackColor = Color.Transparent;
            chkAlterarCaixa.DataBindings.Add(new Binding("Checked", bdsConfigNegociacao, "PermiteAlterarCaixa", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAlterarCaixa.EnabledAnteriorBusca = false;
            chkAlterarCaixa.Location = new Point(12, 19);
            chkAlterarCaixa.Name = "chkAlterarCaixa";
            chkAlterarCaixa.Size = new Size(208, 17);
            chkAlterarCaixa.TabIndex = 0;
            chkAlterarCaixa.Text = "Permite alterar movimentação de caixa";
            chkAlterarCaixa.UseVisualStyleBackColor = false;
            // 
            // gbcImprimirAposVenda
            // 
            gbcImprimirAposVenda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbcImprimirAposVenda.AutoState_User = true;
            gbcImprimirAposVenda.Controls.Add(chkImprimirRecebimentoReport);
            gbcImprimirAposVenda.Controls.Add(chkImprimirCarneImpresssoraFiscal);
            gbcImprimirAposVenda.Controls.Add(chkGerarCarne);
            gbcImprimirAposVenda.Controls.Add(chkAutoTicket);
            gbcImprimirAposVenda.Controls.Add(gbxConfissaoDivida);
            gbcImprimirAposVenda.EnabledAnteriorBusca = false;
            gbcImprimirAposVenda.Location = new Point(8, 6);
            gbcImprimirAposVenda.Name = "gbcImprimirAposVenda";
            gbcImprimirAposVenda.Size = new Size(477, 117);
            gbcImprimirAposVenda.TabIndex = 0;
            gbcImprimirAposVenda.TabStop = false;
            gbcImprimirAposVenda.Text = "Imprimir após a venda:";
            // 
            // gbxConfissaoDivida
            // 
            gbxConfissaoDivida.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gbxConfissaoDivida.AutoState_User = true;
            gbxConfissaoDivida.Controls.Add(chkConfissaoDividaSegundaVia);
            gbxConfissaoDivida.Controls.Add(chkConfissaoDividaPrimeiraVia);
            gbxConfissaoDivida.DataBindings.Add(new Binding("Enabled", bdsConfigNegociacao, "ImprimirCarneImpressoraFiscal", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxConfissaoDivida.EnabledAnteriorBusca = false;
            gbxConfissaoDivida.Location = new Point(6, 46);
            gbxConfissaoDivida.Name = "gbxConfissaoDivida";
            gbxConfissaoDivida.Size = new Size(187, 65);
            gbxConfissaoDivida.TabIndex = 2;
            gbxConfissaoDivida.TabStop = false;
            // 
            // rdbRelVendaReduzido
            // 
            rdbRelVendaReduzido.AutoSize = true;
            rdbRelVendaReduzido.AutoState_User = true;
            rdbRelVendaReduzido.BackColor = Color.Transparent;
            rdbRelVendaReduzido.EnabledAnteriorBusca = false;
            rdbRelVendaReduzido.Location = new Point(28, 141);
            rdbRelVendaReduzido.Name = "rdbRelVendaReduzido";
            rdbRelVendaReduzido.Size = new Size(70, 17);
            rdbRelVendaReduzido.TabIndex = 12;
            rdbRelVendaReduzido.TabStop = true;
            rdbRelVendaReduzido.Text = "Reduzido";
            rdbRelVendaReduzido.UseVisualStyleBackColor = false;
            rdbRelVendaReduzido.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // rdbRelVendaResumo
            // 
            rdbRelVendaResumo.AutoSize = true;
            rdbRelVendaResumo.AutoState_User = true;
            rdbRelVendaResumo.BackColor = Color.Transparent;
            rdbRelVendaResumo.EnabledAnteriorBusca = false;
            rdbRelVendaResumo.Location = new Point(28, 124);
            rdbRelVendaResumo.Name = "rdbRelVendaResumo";
            rdbRelVendaResumo.Size = new Size(64, 17);
            rdbRelVendaResumo.TabIndex = 11;
            rdbRelVendaResumo.TabStop = true;
            rdbRelVendaResumo.Text = "Resumo";
            rdbRelVendaResumo.UseVisualStyleBackColor = false;
            rdbRelVendaResumo.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // rdbRelVendaCompleto
            // 
            rdbRelVendaCompleto.AutoSize = true;
            rdbRelVendaCompleto.AutoState_User = true;
            rdbRelVendaCompleto.BackColor = Color.Transparent;
            rdbRelVendaCompleto.EnabledAnteriorBusca = false;
            rdbRelVendaCompleto.Location = new Point(28, 107);
            rdbRelVendaCompleto.Name = "rdbRelVendaCompleto";
            rdbRelVendaCompleto.Size = new Size(69, 17);
            rdbRelVendaCompleto.TabIndex = 10;
            rdbRelVendaCompleto.TabStop = true;
            rdbRelVendaCompleto.Text = "Completo";
            rdbRelVendaCompleto.UseVisualStyleBackColor = false;
            rdbRelVendaCompleto.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new Point(76, 24);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new Size(61, 13);
            labelDefault3.TabIndex = 4;
            labelDefault3.Text = "Impressora:";
            // 
            // tbcConfiguracaoNegociacao
            // 
            tbcConfiguracaoNegociacao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbcConfiguracaoNegociacao.AutoState_User = true;
            tbcConfiguracaoNegociacao.Controls.Add(tbpNegociacao);
            tbcConfiguracaoNegociacao.Controls.Add(tbpComprovantesGeral);
            tbcConfiguracaoNegociacao.Controls.Add(tbpComprovantesDetalhado);
            tbcConfiguracaoNegociacao.EnabledAnteriorBusca = false;
            tbcConfiguracaoNegociacao.Location = new Point(2, 12);
            tbcConfiguracaoNegociacao.Name = "tbcConfiguracaoNegociacao";
            tbcConfiguracaoNegociacao.SelectedIndex = 0;
            tbcConfiguracaoNegociacao.Size = new Size(665, 524);
            tbcConfiguracaoNegociacao.TabIndex = 0;
            // 
            // tbpNegociacao
            // 
            tbpNegociacao.AutoState_User = true;
            tbpNegociacao.BackColor = Color.Transparent;
            tbpNegociacao.Controls.Add(gbxGeral);
            tbpNegociacao.Controls.Add(groupBoxDefault1);
            tbpNegociacao.Controls.Add(groupBoxDefault9);
            tbpNegociacao.Controls.Add(groupBoxDefault5);
            tbpNegociacao.Controls.Add(groupBoxDefault8);
            tbpNegociacao.Controls.Add(groupBoxDefault10);
            tbpNegociacao.EnabledAnteriorBusca = false;
            tbpNegociacao.Location = new Point(4, 22);
            tbpNegociacao.Name = "tbpNegociacao";
            tbpNegociacao.Padding = new Padding(3);
            tbpNegociacao.Size = new Size(657, 498);
            tbpNegociacao.TabIndex = 0;
            tbpNegociacao.Text = "Negociação";
            tbpNegociacao.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault9
            // 
            groupBoxDefault9.AutoState_User = true;
            groupBoxDefault9.Controls.Add(dupMinimoDigitosBuscaProduto);
            groupBoxDefault9.Controls.Add(labelDefault5);
            groupBoxDefault9.Controls.Add(chkObrigarUtilizacaoCondicaoPagamento);
            groupBoxDefault9.Controls.Add(chkQtdAntes);
            groupBoxDefault9.Controls.Add(chkUsarMinimoDigitosBuscaProduto);
            groupBoxDefault9.Controls.Add(chkFiltrarSomenteCodBarras);
            groupBoxDefault9.Controls.Add(chkSupressEnter);
            groupBoxDefault9.Controls.Add(chkHabilitarAlteracaoPreVendaCaixa);
            groupBoxDefault9.EnabledAnteriorBusca = false;
            groupBoxDefault9.Location = new Point(3, 60);
            groupBoxDefault9.Name = "groupBoxDefault9";
            groupBoxDefault9.Size = new Size(275, 129);
            groupBoxDefault9.TabIndex = 1;
            groupBoxDefault9.TabStop = false;
            groupBoxDefault9.Text = "Usabilidade:";
            // 
            // groupBoxDefault8
            // 
            groupBoxDefault8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxDefault8.AutoState_User = true;
            groupBoxDefault8.Controls.Add(chkPermiteAlterarMargemNegociacao);
            groupBoxDefault8.Controls.Add(chkPermiteVendaProdutosInativos);
            groupBoxDefault8.Controls.Add(chkPermiteVendaClientesInativos);
            groupBoxDefault8.Controls.Add(chkNegociacaoGavetaAberta);
            groupBoxDefault8.Controls.Add(chkAlterarCaixa);
            groupBoxDefault8.Controls.Add(chkAlterarPrecoUnitario);
            groupBoxDefault8.EnabledAnteriorBusca = false;
            groupBoxDefault8.Location = new Point(284, 212);
            groupBoxDefault8.Name = "groupBoxDefault8";
            groupBoxDefault8.Size = new Size(367, 129);
            groupBoxDefault8.TabIndex = 4;
            groupBoxDefault8.TabStop = false;
            groupBoxDefault8.Text = "Permissões:";
            // 
            // groupBoxDefault10
            // 
            groupBoxDefault10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxDefault10.AutoState_User = true;
            groupBoxDefault10.Controls.Add(chkAbrirCaixaAutomaticamente);
            groupBoxDefault10.Controls.Add(labelDefault8);
            groupBoxDefault10.Controls.Add(dupValorAtualSenhaAtendimento);
            groupBoxDefault10.Controls.Add(dupNumeroAtendimento);
            groupBoxDefault10.Controls.Add(lblProxAtendimento);
            groupBoxDefault10.Controls.Add(chkHabilitarPagamentoParcial);
            groupBoxDefault10.Controls.Add(chkUtilizarContagemFechamentoCaixa);
            groupBoxDefault10.Controls.Add(chkCaixaUnico);
            groupBoxDefault10.Controls.Add(chkCalcularDescontoGlobalSomenteEmItensSemDesconto);
            groupBoxDefault10.EnabledAnteriorBusca = false;
            groupBoxDefault10.Location = new Point(284, 347);
            groupBoxDefault10.Name = "groupBoxDefault10";
            groupBoxDefault10.Size = new Size(367, 145);
            groupBoxDefault10.TabIndex = 5;
            groupBoxDefault10.TabStop = false;
            groupBoxDefault10.Text = "Outras opções:";
            // 
            // labelDefault8
            // 
            labelDefault8.AutoSize = true;
            labelDefault8.AutoState_User = true;
            labelDefault8.BackColor = Color.Transparent;
            labelDefault8.EnabledAnteriorBusca = false;
            labelDefault8.Location = new Point(9, 93);
            labelDefault8.Name = "labelDefault8";
            labelDefault8.Size = new Size(153, 13);
            labelDefault8.TabIndex = 5;
            labelDefault8.Text = "Próxima senha de negociação:";
            // 
            // lblProxAtendimento
            // 
            lblProxAtendimento.AutoSize = true;
            lblProxAtendimento.AutoState_User = true;
            lblProxAtendimento.BackColor = Color.Transparent;
            lblProxAtendimento.EnabledAnteriorBusca = false;
            lblProxAtendimento.Location = new Point(9, 119);
            lblProxAtendimento.Name = "lblProxAtendimento";
            lblProxAtendimento.Size = new Size(161, 13);
            lblProxAtendimento.TabIndex = 7;
            lblProxAtendimento.Text = "Próximo número de atendimento:";
            // 
            // tbpComprovantesGeral
            // 
            tbpComprovantesGeral.AutoState_User = true;
            tbpComprovantesGeral.BackColor = Color.Transparent;
            tbpComprovantesGeral.Controls.Add(gpbTipoCarne);
            tbpComprovantesGeral.Controls.Add(groupBoxDefault2);
            tbpComprovantesGeral.Controls.Add(gbxComproventeVenda);
            tbpComprovantesGeral.Controls.Add(gbcImprimirAposVenda);
            tbpComprovantesGeral.EnabledAnteriorBusca = false;
            tbpComprovantesGeral.Location = new Point(4, 22);
            tbpComprovantesGeral.Name = "tbpComprovantesGeral";
            tbpComprovantesGeral.Padding = new Padding(3);
            tbpComprovantesGeral.Size = new Size(657, 498);
            tbpComprovantesGeral.TabIndex = 1;
            tbpComprovantesGeral.Text = "Comprovantes (geral)";
            tbpComprovantesGeral.UseVisualStyleBackColor = true;
            // 
            // gpbTipoCarne
            // 
            gpbTipoCarne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gpbTipoCarne.AutoState_User = true;
            gpbTipoCarne.Controls.Add(cmbTipoCarne);
            gpbTipoCarne.EnabledAnteriorBusca = false;
            gpbTipoCarne.Location = new Point(491, 67);
            gpbTipoCarne.Name = "gpbTipoCarne";
            gpbTipoCarne.Size = new Size(160, 56);
            gpbTipoCarne.TabIndex = 2;
            gpbTipoCarne.TabStop = false;
            gpbTipoCarne.Text = "Tipo de impressão do carnê:";
            // 
            // cmbTipoCarne
            // 
            cmbTipoCarne.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbTipoCarne.AutoState_User = true;
            cmbTipoCarne.BackColor = SystemColors.Control;
            cmbTipoCarne.DataBindings.Add(new Binding("SelectedValue", bdsConfigNegociacao, "TipoCarneCobranca", true, DataSourceUpdateMode.OnPropertyChanged));
            cmbTipoCarne.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoCarne.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbTipoCarne.EnabledAnteriorBusca = false;
            cmbTipoCarne.FormattingEnabled = true;
            cmbTipoCarne.Location = new Point(6, 24);
            cmbTipoCarne.Name = "cmbTipoCarne";
            cmbTipoCarne.ReadOnly_User = true;
            cmbTipoCarne.Size = new Size(148, 21);
            cmbTipoCarne.TabIndex = 0;
            // 
            // groupBoxDefault2
            // 
            groupBoxDefault2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBoxDefault2.AutoState_User = true;
            groupBoxDefault2.Controls.Add(dupNcolunasImpFiscal);
            groupBoxDefault2.EnabledAnteriorBusca = false;
            groupBoxDefault2.Location = new Point(491, 6);
            groupBoxDefault2.Name = "groupBoxDefault2";
            groupBoxDefault2.Size = new Size(160, 55);
            groupBoxDefault2.TabIndex = 1;
            groupBoxDefault2.TabStop = false;
            groupBoxDefault2.Text = "Nº colunas impressora:";
            // 
            // gbxComproventeVenda
            // 
            gbxComproventeVenda.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gbxComproventeVenda.AutoState_User = true;
            gbxComproventeVenda.Controls.Add(labelDefault1);
            gbxComproventeVenda.Controls.Add(rdbRelVendaReduzido);
            gbxComproventeVenda.Controls.Add(labelDefault3);
            gbxComproventeVenda.Controls.Add(rdbRelVendaResumo);
            gbxComproventeVenda.Controls.Add(chkAgruparProdutoParcelas);
            gbxComproventeVenda.Controls.Add(rdbRelVendaCompleto);
            gbxComproventeVenda.Controls.Add(chkTicketProduto);
            gbxComproventeVenda.Controls.Add(chkImrimirVendaAutomaticamente);
            gbxComproventeVenda.Controls.Add(chkExibirItensDuasLinhas);
            gbxComproventeVenda.Controls.Add(cmbImpressoraFiscalComprovanteSimples);
            gbxComproventeVenda.Controls.Add(cmbImpressoraFiscalTicketProduto);
            gbxComproventeVenda.Controls.Add(chkComprovanteSimplificado);
            gbxComproventeVenda.EnabledAnteriorBusca = false;
            gbxComproventeVenda.Location = new Point(8, 129);
            gbxComproventeVenda.Name = "gbxComproventeVenda";
            gbxComproventeVenda.Size = new Size(303, 345);
            gbxComproventeVenda.TabIndex = 4;
            gbxComproventeVenda.TabStop = false;
            gbxComproventeVenda.Text = "Comprovante de venda:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.ForeColor = SystemColors.ControlLight;
            labelDefault1.Location = new Point(7, 70);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new Size(289, 13);
            labelDefault1.TabIndex = 8;
            labelDefault1.Text = "_______________________________________________";
            // 
            // tbpComprovantesDetalhado
            // 
            tbpComprovantesDetalhado.AutoState_User = true;
            tbpComprovantesDetalhado.BackColor = Color.Transparent;
            tbpComprovantesDetalhado.Controls.Add(chkTodosComprovantes);
            tbpComprovantesDetalhado.Controls.Add(dtgComprovantes);
            tbpComprovantesDetalhado.Controls.Add(gbxOpcoesComprovante);
            tbpComprovantesDetalhado.EnabledAnteriorBusca = false;
            tbpComprovantesDetalhado.Location = new Point(4, 22);
            tbpComprovantesDetalhado.Name = "tbpComprovantesDetalhado";
            tbpComprovantesDetalhado.Padding = new Padding(3);
            tbpComprovantesDetalhado.Size = new Size(657, 498);
            tbpComprovantesDetalhado.TabIndex = 2;
            tbpComprovantesDetalhado.Text = "Comprovantes (detalhado)";
            tbpComprovantesDetalhado.UseVisualStyleBackColor = true;
            // 
            // dtgComprovantes
            // 
            dtgComprovantes.AllowUserToAddRows = false;
            dtgComprovantes.AllowUserToAlterStructOnReadOnly_User = false;
            dtgComprovantes.AllowUserToDeleteRows = false;
            dtgComprovantes.AllowUserToResizeColumns = false;
            dtgComprovantes.AllowUserToResizeRows = false;
            dtgComprovantes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dtgComprovantes.AutoGenerateColumns = false;
            dtgComprovantes.AutoState_User = true;
            dtgComprovantes.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            dtgComprovantes.BackgroundColor = Color.AliceBlue;
            dtgComprovantes.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgComprovantes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgComprovantes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgComprovantes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgComprovantes.Columns.AddRange(new DataGridViewColumn[] {
            habilitarComprovanteDataGridViewCheckBoxColumn,
            ComprovanteDisplay});
            dtgComprovantes.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            dtgComprovantes.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            dtgComprovantes.DataSource = bdsConfigComprovantes;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgComprovantes.DefaultCellStyle = dataGridViewCellStyle2;
            dtgComprovantes.EnabledAnteriorBusca = false;
            dtgComprovantes.Location = new Point(6, 6);
            dtgComprovantes.MultiSelect = false;
            dtgComprovantes.Name = "dtgComprovantes";
            dtgComprovantes.RightToLeft = RightToLeft.No;
            dtgComprovantes.RowHeadersVisible = false;
            dtgComprovantes.RowHeadersWidth = 25;
            dtgComprovantes.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            dtgComprovantes.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            dtgComprovantes.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            dtgComprovantes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgComprovantes.ShowEditingIcon = false;
            dtgComprovantes.Size = new Size(228, 486);
            dtgComprovantes.StandardTab = true;
            dtgComprovantes.TabIndex = 0;
            dtgComprovantes.UsuarioPodeInserirItem_User = false;
            dtgComprovantes.CellContentClick += new DataGridViewCellEventHandler(dtgComprovantes_CellContentClick);
            dtgComprovantes.CellContentDoubleClick += new DataGridViewCellEventHandler(dtgComprovantes_CellContentDoubleClick);
            dtgComprovantes.CellValueChanged += new DataGridViewCellEventHandler(dtgComprovantes_CellValueChanged);
            // 
            // habilitarComprovanteDataGridViewCheckBoxColumn
            // 
            habilitarComprovanteDataGridViewCheckBoxColumn.DataPropertyName = "HabilitarComprovante";
            habilitarComprovanteDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            habilitarComprovanteDataGridViewCheckBoxColumn.HeaderText = "";
            habilitarComprovanteDataGridViewCheckBoxColumn.Name = "habilitarComprovanteDataGridViewCheckBoxColumn";
            habilitarComprovanteDataGridViewCheckBoxColumn.Resizable = DataGridViewTriState.False;
            habilitarComprovanteDataGridViewCheckBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            habilitarComprovanteDataGridViewCheckBoxColumn.Width = 25;
            // 
            // ComprovanteDisplay
            // 
            ComprovanteDisplay.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ComprovanteDisplay.DataPropertyName = "ComprovanteDisplay";
            ComprovanteDisplay.ExportarParaExcel = true;
            ComprovanteDisplay.HeaderText = "Comprovante";
            ComprovanteDisplay.Name = "ComprovanteDisplay";
            ComprovanteDisplay.ReadOnly = true;
            ComprovanteDisplay.Resizable = DataGridViewTriState.True;
            // 
            // bdsConfigComprovantes
            // 
            bdsConfigComprovantes.DataSource = typeof(ClsConfigNegociacaoComprovante);
            bdsConfigComprovantes.SupportsSorting_User = true;
            // 
            // gbxOpcoesComprovante
            // 
            gbxOpcoesComprovante.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbxOpcoesComprovante.AutoState_User = true;
            gbxOpcoesComprovante.Controls.Add(tableLayoutPanelDefault1);
            gbxOpcoesComprovante.DataBindings.Add(new Binding("Enabled", bdsConfigComprovantes, "HabilitarComprovante", true, DataSourceUpdateMode.Never));
            gbxOpcoesComprovante.EnabledAnteriorBusca = false;
            gbxOpcoesComprovante.Location = new Point(240, 6);
            gbxOpcoesComprovante.Name = "gbxOpcoesComprovante";
            gbxOpcoesComprovante.Size = new Size(411, 486);
            gbxOpcoesComprovante.TabIndex = 1;
            gbxOpcoesComprovante.TabStop = false;
            gbxOpcoesComprovante.Text = "Opções do comprovante";
            // 
            // tableLayoutPanelDefault1
            // 
            tableLayoutPanelDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelDefault1.AutoState_User = true;
            tableLayoutPanelDefault1.BackColor = Color.Transparent;
            tableLayoutPanelDefault1.ColumnCount = 1;
            tableLayoutPanelDefault1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 411F));
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirItensCancelados, 0, 15);
            tableLayoutPanelDefault1.Controls.Add(pnlLayoutImpressao, 0, 13);
            tableLayoutPanelDefault1.Controls.Add(pnlPontoImpressao, 0, 11);
            tableLayoutPanelDefault1.Controls.Add(pnlConfissaoDivida, 0, 7);
            tableLayoutPanelDefault1.Controls.Add(pnlSegundaVia, 0, 2);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirCarneApos, 0, 5);
            tableLayoutPanelDefault1.Controls.Add(pnlLayoutDanfe, 0, 10);
            tableLayoutPanelDefault1.Controls.Add(pnlConfirmacaoEmitirSegundaVia, 0, 3);
            tableLayoutPanelDefault1.Controls.Add(pnlPedirConfirmacaoEmitirCarne, 0, 6);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirConfissaoNaPrimeiraViaCarne, 0, 8);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirConfissaoNaSegundaViaCarne, 0, 9);
            tableLayoutPanelDefault1.Controls.Add(pnlOpcoes, 0, 0);
            tableLayoutPanelDefault1.Controls.Add(pnlObs, 0, 15);
            tableLayoutPanelDefault1.Controls.Add(pnlPontoImpressaoSegundaVia, 0, 4);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirInformacoesEntega, 0, 1);
            tableLayoutPanelDefault1.Controls.Add(pnlAgruparItens, 0, 14);
            tableLayoutPanelDefault1.EnabledAnteriorBusca = false;
            tableLayoutPanelDefault1.Location = new Point(0, 5);
            tableLayoutPanelDefault1.Name = "tableLayoutPanelDefault1";
            tableLayoutPanelDefault1.RowCount = 16;
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelDefault1.Size = new Size(411, 491);
            tableLayoutPanelDefault1.TabIndex = 3;
            // 
            // pnlImprimirItensCancelados
            // 
            pnlImprimirItensCancelados.AutoState_User = true;
            pnlImprimirItensCancelados.BackColor = Color.Transparent;
            pnlImprimirItensCancelados.Controls.Add(chkImprimirItensCancelados);
            pnlImprimirItensCancelados.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "TemImprimirItensCancelados", true));
            pnlImprimirItensCancelados.EnabledAnteriorBusca = false;
            pnlImprimirItensCancelados.Location = new Point(0, 455);
            pnlImprimirItensCancelados.Margin = new Padding(0);
            pnlImprimirItensCancelados.Name = "pnlImprimirItensCancelados";
            pnlImprimirItensCancelados.Size = new Size(353, 20);
            pnlImprimirItensCancelados.TabIndex = 12;
            // 
            // chkImprimirItensCancelados
            // 
            chkImprimirItensCancelados.AutoSize = true;
            chkImprimirItensCancelados.AutoState_User = true;
            chkImprimirItensCancelados.BackColor = Color.Transparent;
            chkImprimirItensCancelados.DataBindings.Add(new Binding("CheckState", bdsConfigComprovantes, "ImprimirItensCancelados", true, DataSourceUpdateMode.OnPropertyChanged));
            chkImprimirItensCancelados.EnabledAnteriorBusca = false;
            chkImprimirItensCancelados.Location = new Point(13, 4);
            chkImprimirItensCancelados.Margin = new Padding(0);
            chkImprimirItensCancelados.Name = "chkImprimirItensCancelados";
            chkImprimirItensCancelados.Size = new Size(144, 17);
            chkImprimirItensCancelados.TabIndex = 1;
            chkImprimirItensCancelados.Text = "Imprimir itens cancelados";
            chkImprimirItensCancelados.UseVisualStyleBackColor = false;
            // 
            // pnlLayoutImpressao
            // 
            pnlLayoutImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlLayoutImpressao.AutoState_User = true;
            pnlLayoutImpressao.BackColor = Color.Transparent;
            pnlLayoutImpressao.Controls.Add(cmbLayoutImpressao);
            pnlLayoutImpressao.Controls.Add(labelDefault9);
            pnlLayoutImpressao.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "ExibirLayoutImpressao", true));
            pnlLayoutImpressao.EnabledAnteriorBusca = false;
            pnlLayoutImpressao.Location = new Point(3, 390);
            pnlLayoutImpressao.Name = "pnlLayoutImpressao";
            pnlLayoutImpressao.Size = new Size(405, 45);
            pnlLayoutImpressao.TabIndex = 10;
            // 
            // cmbLayoutImpressao
            // 
            cmbLayoutImpressao.AutoState_User = true;
            cmbLayoutImpressao.BackColor = SystemColors.Control;
            cmbLayoutImpressao.DataBindings.Add(new Binding("SelectedValue", bdsConfigComprovantes, "LayoutImpressao", true));
            cmbLayoutImpressao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLayoutImpressao.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbLayoutImpressao.EnabledAnteriorBusca = false;
            cmbLayoutImpressao.FormattingEnabled = true;
            cmbLayoutImpressao.Location = new Point(16, 19);
            cmbLayoutImpressao.Name = "cmbLayoutImpressao";
            cmbLayoutImpressao.ReadOnly_User = true;
            cmbLayoutImpressao.Size = new Size(323, 21);
            cmbLayoutImpressao.TabIndex = 6;
            // 
            // labelDefault9
            // 
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = true;
            labelDefault9.BackColor = Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new Point(13, 3);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new Size(90, 13);
            labelDefault9.TabIndex = 5;
            labelDefault9.Text = "Layout Impressão";
            // 
            // pnlPontoImpressao
            // 
            pnlPontoImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlPontoImpressao.AutoState_User = true;
            pnlPontoImpressao.BackColor = Color.Transparent;
            pnlPontoImpressao.Controls.Add(labelDefault7);
            pnlPontoImpressao.Controls.Add(uscPontoImpressao);
            pnlPontoImpressao.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "MostrarPontoImpressao", true, DataSourceUpdateMode.OnPropertyChanged));
            pnlPontoImpressao.EnabledAnteriorBusca = false;
            pnlPontoImpressao.Location = new Point(3, 340);
            pnlPontoImpressao.Name = "pnlPontoImpressao";
            pnlPontoImpressao.Size = new Size(405, 44);
            pnlPontoImpressao.TabIndex = 4;
            // 
            // labelDefault7
            // 
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new Point(13, 7);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new Size(103, 13);
            labelDefault7.TabIndex = 5;
            labelDefault7.Text = "Ponto de impressão:";
            // 
            // uscPontoImpressao
            // 
            uscPontoImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscPontoImpressao.AutoState_User = true;
            uscPontoImpressao.BackColor = Color.AliceBlue;
            uscPontoImpressao.DataBindings.Add(new Binding("Text", bdsConfigComprovantes, "PontoImpressaoDisplay", true));
            uscPontoImpressao.EnabledAnteriorBusca = false;
            uscPontoImpressao.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            uscPontoImpressao.FrmModeloBusca = frmPontoImpressaoBusca;
            uscPontoImpressao.Location = new Point(16, 21);
            uscPontoImpressao.MostrarBotao = true;
            uscPontoImpressao.Name = "uscPontoImpressao";
            uscPontoImpressao.ReadOnly_User = false;
            uscPontoImpressao.Size = new Size(381, 22);
            uscPontoImpressao.TabIndex = 4;
            uscPontoImpressao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            uscPontoImpressao.Visualizar_User += new EventHandler(uscPontoImpressao_Visualizar_User);
            uscPontoImpressao.Limpar_User += new EventHandler(uscPontoImpressao_Limpar_User);
            // 
            // frmPontoImpressaoBusca
            // 
            frmPontoImpressaoBusca.AbreFiltrado_User = true;
            frmPontoImpressaoBusca.BackColor = Color.FromArgb(185, 209, 234);
            frmPontoImpressaoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            frmPontoImpressaoBusca.ClientSize = new Size(585, 353);
            frmPontoImpressaoBusca.FrmModeloBusca = null;
            frmPontoImpressaoBusca.FrmOwner = null;
            frmPontoImpressaoBusca.HelpKeyword_User = null;
            frmPontoImpressaoBusca.KeyPreview = true;
            frmPontoImpressaoBusca.Location = new Point(659, 324);
            frmPontoImpressaoBusca.MinimizeBox = false;
            frmPontoImpressaoBusca.MinimumSize = new Size(601, 392);
            frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            frmPontoImpressaoBusca.ShowIcon = false;
            frmPontoImpressaoBusca.ShowInTaskbar = false;
            frmPontoImpressaoBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmPontoImpressaoBusca.StartPosition = FormStartPosition.CenterScreen;
            frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            frmPontoImpressaoBusca.Visible = false;
            frmPontoImpressaoBusca.btnInAltClick_user += new EventHandler(frmPontoImpressaoBusca_btnInAltClick_user_1);
            // 
            // pnlConfissaoDivida
            // 
            pnlConfissaoDivida.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlConfissaoDivida.AutoState_User = true;
            pnlConfissaoDivida.BackColor = Color.Transparent;
            pnlConfissaoDivida.Controls.Add(chkConfissaoDivida);
            pnlConfissaoDivida.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "TemImprimirConfissaoDivida", true, DataSourceUpdateMode.OnPropertyChanged));
            pnlConfissaoDivida.EnabledAnteriorBusca = false;
            pnlConfissaoDivida.Location = new Point(0, 212);
            pnlConfissaoDivida.Margin = new Padding(0, 10, 0, 0);
            pnlConfissaoDivida.Name = "pnlConfissaoDivida";
            pnlConfissaoDivida.Size = new Size(411, 20);
            pnlConfissaoDivida.TabIndex = 7;
            // 
            // chkConfissaoDivida
            // 
            chkConfissaoDivida.AutoSize = true;
            chkConfissaoDivida.AutoState_User = true;
            chkConfissaoDivida.BackColor = Color.Transparent;
            chkConfissaoDivida.DataBindings.Add(new Binding("CheckState", bdsConfigComprovantes, "HabilitarConfissaoDivida", true, DataSourceUpdateMode.OnPropertyChanged));
            chkConfissaoDivida.EnabledAnteriorBusca = false;
            chkConfissaoDivida.Location = new Point(13, 2);
            chkConfissaoDivida.Name = "chkConfissaoDivida";
            chkConfissaoDivida.Size = new Size(205, 17);
            chkConfissaoDivida.TabIndex = 0;
            chkConfissaoDivida.Text = "Habilitar confissão de dívida no carnê";
            chkConfissaoDivida.UseVisualStyleBackColor = false;
            // 
            // pnlSegundaVia
            // 
            pnlSegundaVia.AutoState_User = true;
            pnlSegundaVia.BackColor = Color.Transparent;
            pnlSegundaVia.Controls.Add(chkHabilitarSegundaVia);
        }

        #endregion
    }
}
