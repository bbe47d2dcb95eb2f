/*
 * Provides a Windows Forms editor, derived from FrmModeloFull, for a ClsNFeFull record. Its
 * controls cover the header, tax and grand totals, items, transport and volumes, billing and
 * duplicates, payments, referenced documents and extra remarks, and bindings such as bdsNFe hold
 * the data behind them. The parameterless constructor builds the controls, fills the enum combo
 * boxes, attaches lookup forms when a ClsNFeFull framework instance is available, and sets which
 * item columns show. The second constructor runs that setup first and then loads a given record.
 * EstadoNovo reads the record current in bdsNFe to decide which controls a new entry may use.
 */
using Microsoft.Win32;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        /// <summary>
        /// Holds a FrmNFeTransmitir reference kept for this form; nothing shown here assigns it.
        /// </summary>
        private FrmNFeTransmitir _frmTransmitir;
        /// <summary>
        /// Public lookup form field; nothing shown here assigns or reads it.
        /// </summary>
        public FrmModeloBusca frmProdutoBusca;
        private GroupBoxDefault gbxCabecalho;
        private GroupBoxDefault gbxIcms;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtChaveAcesso;
        private TextBoxDefault txtSituacao;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtValorIcmsST;
        private TextBoxDefault txtBcIcmsST;
        private TextBoxDefault txtValorIcms;
        private TextBoxDefault txtBcIcms;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private GroupBoxDefault gbxIssqn;
        private TextBoxDefault txtValorIssqn;
        private TextBoxDefault txtBcIssqn;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private GroupBoxDefault gbxOutrosImpostos;
        private TextBoxDefault txtValorCofins;
        private TextBoxDefault txtValorPis;
        private TextBoxDefault txtValorIpi;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault11;
        private GroupBoxDefault gbxTotais;
        private TextBoxDefault txtValorDesconto;
        private TextBoxDefault txtValorTotal;
        private TextBoxDefault txtValorProdutos;
        private TextBoxDefault txtValorOutrasDespesas;
        private LabelDefault labelDefault17;
        private LabelDefault labelDefault16;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault23;
        private TextBoxDefault txtSerie;
        /// <summary>
        /// Main binding source. EstadoNovo casts its Current to ClsNFeFull and reads the Tem* and
        /// UsuarioPodeAlterarDestinatario flags from it, so it must hold that type whenever a new
        /// entry starts. It is protected so derived forms can reach it.
        /// </summary>
        protected BindingSourceDefault bdsNFe;
        private BindingSourceDefault bdsItens;
        private BindingSourceDefault bdsVolumes;
        private BindingSourceDefault bdsDuplicatas;
        private BindingSourceDefault bdsObsContribuinte;
        private BindingSourceDefault bdsProcessosReferenciados;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn1;
        private ToolStripDefault tspOpcoes;
        private ToolStripButtonDefault tsbTransmitirOrCCe;
        private ToolStripButtonDefault tsbCancelarNFe;
        private ToolStripDropDownButtonDefault tsbImprimirDanfe;
        private BindingSourceDefault bdsFormasPagamento;
        private FrmNFeBusca frmNFeBusca;
        private TextBoxDefault txtTipoOrigemNFe;
        private LabelDefault labelDefault39;
        private ToolTipDefault toolTipDefault1;
        private ButtonDefault btnVisualizarOrigem;
        private ToolStripDropDownButtonDefault tsdExportar;
        private ToolStripMenuItemDefault tsmExportarNFe;
        private ToolStripMenuItemDefault tsmExportarCancelamento;
        private ToolStripDropDownButtonDefault tsdEnviarEmail;
        private ToolStripMenuItemDefault tsmEnviarEmailNFe;
        private ToolStripMenuItemDefault tsmEnviarEmailCancelamento;
        private ToolStripMenuItemDefault tsmImprimirDanfeSimplificado;
        private ToolStripMenuItemDefault tsmImprimirDanfePadrao;
        private LabelDefault lblAmbiente;
        private GroupBoxDefault gbxAmbiente;
        private ButtonDefault btnAlterarNumeroNFe;
        private ContextMenuStripDefault cmsItens;
        private ToolStripMenuItemDefault tsmAplicarCfop;
        private ToolStripMenuItemDefault tsmAplicarDesconto;
        private ToolStripMenuItemDefault tsmVisualizarItem;
        private TextBoxDefault txtValorFrete;
        private TextBoxDefault txtValorSeguro;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault30;
        private TextBoxDefault txtTotTrib;
        private LabelDefault labelDefault43;
        private BindingSourceDefault bdsDocumentosFiscaisReferenciados;
        private ContextMenuStripDefault cmsDocumentosFiscaisReferenciados;
        private ToolStripMenuItemDefault tsmVisualizar;
        private TabPageDefault tbpDadosNFe;
        private GroupBoxDefault gbxDadosNFe;
        private LabelDefault labelDefault46;
        private ComboBoxDefault cmbModelo;
        private ComboBoxDefault cmbIndicadorPresenca;
        private LabelDefault labelDefault44;
        private ComboBoxDefault cmbFinalidadeEmissao;
        private LabelDefault labelDefault45;
        private LabelDefault labelDefault18;
        private CheckBoxDefault chkTemDataHoraSaida;
        private TextBoxDefault txtInscEstSt;
        private ComboBoxDefault cmbAplicacaoMaterial;
        private UserControlBusca uscBuscaNaturezaOperacao;
        private DateTimePickerDefault dtpSaida;
        private DateTimePickerDefault dtpEmissao;
        private LabelDefault labelDefault28;
        private LabelDefault labelDefault26;
        private LabelDefault labelDefault24;
        private ComboBoxDefault cmbTipoOperacao;
        private LabelDefault labelDefault25;
        private GroupBoxDefault gbxDestinatario;
        private ButtonDefault btnVisualizarDestinatario;
        private ButtonDefault btnBuscarDestinatario;
        private TextBoxDefault txtRazaoSocialDestinatario;
        private TabPageDefault tbpItens;
        /// <summary>
        /// Items grid, kept protected like bdsNFe and tbcCorpo. The constructor calls
        /// AtualizarColunasVisiveis once the designer has built the controls, and EstadoNovo calls
        /// AtualizaEstadoColunaSemEdicaoItem.
        /// </summary>
        protected DataGridViewChange dtgProdutos;
        private TabPageDefault tbpTransporte;
        private GroupBoxDefault gbxModalidadeFrete;
        private ComboBoxDefault cmbModalidadeFrete;
        private GroupBoxDefault gbxVolumes;
        private TextBoxDefault txtSaldoProdutosVolumes;
        private LabelDefault labelDefault41;
        private TextBoxDefault txtTotalPesoVolumes;
        private LabelDefault labelDefault40;
        private TextBoxDefault txtTotalPesoProdutos;
        private LabelDefault labelDefault31;
        private DataGridViewChange dtgVolumes;
        private DataGridViewTextBoxColumnDefault QtdVolumeDtgVolumes;
        private DataGridViewTextBoxColumnDefault especieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault marcaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeracaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault pesoLiqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault pesoBrutoDataGridViewTextBoxColumn;
        private GroupBoxDefault gbxTransportadora;
        private UserControlBusca uscBuscaTransportadora;
        private PanelDefault pnlVeiculo;
        private CheckBoxDefault chkInformarVeiculo;
        private GroupBoxDefault gbxVeiculo;
        private ComboBoxUf cmbUf;
        private TextBoxDefault txtRntc;
        private MaskedTextBoxDefault mskPlaca;
        private LabelDefault labelDefault34;
        private LabelDefault labelDefault33;
        private LabelDefault labelDefault32;
        private TabPageDefault tbpCobranca;
        private GroupBoxDefault gbxDuplicatas;
        private DataGridViewChange dtgDuplicatas;
        private DataGridViewTextBoxColumnDefault nroDuplicataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dtVencDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private GroupBoxDefault gbxFatura;
        private TextBoxDefault txtValorLiquidoCobranca;
        private TextBoxDefault txtValorDescontoCobranca;
        private TextBoxDefault txtValorOriginalCobranca;
        private TextBoxDefault txtNumeroCobranca;
        private LabelDefault labelDefault38;
        private LabelDefault labelDefault37;
        private LabelDefault labelDefault36;
        private LabelDefault labelDefault35;
        private TabPageDefault tbpInformacoesComplementares;
        private TextBoxDefault txtInformacoesComplementares;
        private BindingSourceDefault bdsFormasPagamentoNFCe;
        private DataGridViewChange dtgFormasPagamentoNFCe;
        private ButtonDefault btnConsultarSituacao;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmColunas;
        private ToolStripMenuItemDefault tsmColunasTodas;
        private ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private ToolStripMenuItemDefault tsmColunasIcms;
        private ToolStripMenuItemDefault tsmColunasPis;
        private ToolStripMenuItemDefault tsmColunasCofins;
        private ToolStripSeparatorDefault toolStripSeparatorDefault3;
        private ToolStripMenuItemDefault tsmColunasFrete;
        private ToolStripMenuItemDefault tsmColunasSeguro;
        private ToolStripMenuItemDefault tsmColunasOutrasDespesas;
        private ButtonDefault btnLimparDestinatario;
        private TabPageDefault tbpOutros;
        private BindingSourceDefault bdsAutorizacaoDownload;
        private DataGridViewChange dtgAutorizacaoDownload;
        private DataGridViewTextBoxColumnDefault cpfCnpjDataGridViewTextBoxColumn;
        private ComboBoxDefault cmbSituacaoDocumento;
        private LabelDefault labelDefault57;
        private LabelDefault labelDefault58;
        private ComboBoxDefault cmbIndicadorFinalizacao;
        private LabelDefault labelDefault63;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtEnderecoEntrega;
        private ButtonDefault btnInformarEnderecoEntrega;
        private ButtonDefault btnLimparEnderecoEntrega;
        private LabelDefault labelDefault60;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault29;
        private DataGridViewChange dtgProcessosReferenciados;
        private DataGridViewTextBoxColumnDefault processoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault origemDescricaoDataGridViewTextBoxColumn;
        private DataGridViewChange dtgObsContribuinte;
        private DataGridViewTextBoxColumnDefault campoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private TextBoxDefault txtInformacoesAdicionaisFisco;
        private LabelDefault labelDefault59;
        private LabelDefault labelDefault65;
        private DataGridViewChange dataGridViewChange1;
        private DataGridViewTextBoxColumnDefault chaveDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn2;
        private BindingSourceDefault bdsObservacoesAutomaticas;
        protected TabControlDefault tbcCorpo;
        protected TabPageDefault tbpFormasPagamento;
        private LabelDefault labelDefault66;
        private ComboBoxDefault cmbFormaPagamento;
        private LabelDefault labelDefault27;
        private LabelDefault labelDefault70;
        private ComboBoxDefault cmbDestinoOperacao;
        private TextBoxDefault txtTotalFCP;
        private TextBoxDefault txtTotalFCPST;
        private GroupBoxDefault groupBoxDefault4;
        private LabelDefault labelDefault72;
        private LabelDefault labelDefault74;
        private LabelDefault labelDefault48;
        private LabelDefault labelDefault47;
        private TextBoxDefault textBoxDefault3;
        private TextBoxDefault textBoxDefault2;
        private ToolStripMenuItemDefault tsmImportarXMLNFe;
        /// <summary>
        /// File dialog declared next to tsmImportarXMLNFe. EstadoNovo disables that menu item, so
        /// it cannot be used while a new entry is being made.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdBuscarXML;
        private ComboBoxDefault cmbIndicadorIntermediador;
        private LabelDefault labelDefault49;
        private LabelDefault lblCNPJIntermediador;
        private TextBoxDefault txtUsuarioIntermediador;
        private MaskedTextBoxDefault mskCNPJintermediador;
        private LabelDefault lblUsuarioIntermediador;
        private DataGridViewTextBoxColumnDefault ordemSeqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nCMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CodSitTribICMS;
        private DataGridViewTextBoxColumnDefault cFOPDescricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorBrutoUnitario;
        private DataGridViewTextBoxColumnDefault descontoPercentagemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorLiquidoTotal;
        private DataGridViewTextBoxColumnDefault ValorBcIcmsUfDest;
        private DataGridViewTextBoxColumnDefault FcpUfDest;
        private DataGridViewTextBoxColumnDefault AliquotaIcmsUfDest;
        private DataGridViewTextBoxColumnDefault AliquotaIcmsInterestadual;
        private DataGridViewTextBoxColumnDefault ValorFcpUfDest;
        private DataGridViewTextBoxColumnDefault ValorIcmsUfDest;
        private DataGridViewTextBoxColumnDefault ValorIcmsUfRemetente;
        private DataGridViewTextBoxColumnDefault ValorFrete;
        private DataGridViewTextBoxColumnDefault ValorSeguro;
        private DataGridViewTextBoxColumnDefault ValorOutrasDespesas;
        private DataGridViewTextBoxColumnDefault PercentualReducaoBCICMS;
        private DataGridViewTextBoxColumnDefault ValorBCICMS;
        private DataGridViewTextBoxColumnDefault ValorAliquotaICMS;
        private DataGridViewTextBoxColumnDefault ValorICMS;
        private DataGridViewTextBoxColumnDefault PercentualDiferimentoColumn;
        private DataGridViewTextBoxColumnDefault ValorMVAICMS;
        private DataGridViewTextBoxColumnDefault PercentualReducaoBCSTICMS;
        private DataGridViewTextBoxColumnDefault ValorBCSTICMS;
        private DataGridViewTextBoxColumnDefault ValorAliquotaSTICMS;
        private DataGridViewTextBoxColumnDefault ValorSTICMS;
        private DataGridViewTextBoxColumnDefault ValorBCPIS;
        private DataGridViewTextBoxColumnDefault ValorPIS;
        private DataGridViewTextBoxColumnDefault ValorBCCOFINS;
        private DataGridViewTextBoxColumnDefault ValorCOFINS;
        private DataGridViewTextBoxColumnDefault FormaPagamentoDisplayNFe;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault TipoIntegracaoPagamentoDisplay;
        private DataGridViewTextBoxColumnDefault cnpjCredenciadoraCartaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault bandeiraCartaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault DescricaoMeioPagamento;
        private DataGridViewTextBoxColumnDefault CnpjBeneficiarioPagamentoDisplay;
        private DataGridViewTextBoxColumnDefault IdentificadorTerminalPagamento;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault19;
        private TextBoxDefault txtNumeroReceituarioDefensivoAgricola;
        private MaskedTextBoxDefault mskCPFResponsavelTecnico;
        private ComboBoxDefault cmbTipoNotaCredito;
        private LabelDefault labelDefault22;
        private ComboBoxDefault cmbTipoNotaDebito;
        private LabelDefault labelDefault42;
        private TabPageDefault tbpDocumentosFiscaisReferenciados;
        private LabelDefault labelDefault67;
        private DataGridViewChange dtgDocumentosReferenciados;
        private DataGridViewTextBoxColumnDefault tipoDocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault modeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault chaveAcessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ufDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault mesAnoEmissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CpfCnpjEmitente;
        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ieEmitenteDataGridViewTextBoxColumn;
        /// <summary>
        /// Designer component container, null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the form and prepares the parts that do not depend on a record.
        /// InitializeComponent must run first, because every later line uses controls it creates.
        /// Next, each enum combo box is filled from its enum type. Lookup forms are attached only
        /// when a framework instance exists. Last, the visible item columns are set from the menu
        /// state.
        /// </summary>
        public FrmNFe()
        {
            InitializeComponent();
            // Each CarregarEnum call fills one combo box from the named enum type. These lines do
            // not depend on each other's order, but they must come after InitializeComponent.
            this.cmbTipoOperacao.CarregarEnum(typeof(EnumTipoOperacaoNF));
            this.cmbAplicacaoMaterial.CarregarEnum(typeof(EnumAplicacaoMaterial));
            this.cmbModalidadeFrete.CarregarEnum(typeof(ModalidadeFrete));
            this.cmbIndicadorPresenca.CarregarEnum(typeof(EnumIndicadorPresenca));
            this.cmbFinalidadeEmissao.CarregarEnum(typeof(EnumFinalidadeEmissao));
            // Passes an extra object array holding EnumDestinoOperacao.Exterior along with the
            // enum type, so that value gets special handling in this combo box.
            this.cmbDestinoOperacao.CarregarEnum(typeof(EnumDestinoOperacao), new object[] { EnumDestinoOperacao.Exterior });
            this.cmbIndicadorIntermediador.CarregarEnum(typeof(EnumIndicadorIntermediador));
            this.cmbTipoNotaCredito.CarregarEnum(typeof(EnumTipoNotaCredito));
            this.cmbTipoNotaDebito.CarregarEnum(typeof(EnumTipoNotaDebito));
            // The same extra-array slot, built dynamically. GetValues<EnumModeloNF> takes a
            // predicate that selects every model whose PermiteEmissaoAttribute has PermiteEmissao
            // equal to false. The result is cast to the non-generic IEnumerable and turned into
            // object[] with OfType<object>().ToArray(), because CarregarEnum takes object values
            // rather than EnumModeloNF values. If all models had PermiteEmissao true, the array
            // would be empty.
            this.cmbModelo.CarregarEnum(typeof(EnumModeloNF), ((System.Collections.IEnumerable)ClsEnums.GetValues<EnumModeloNF>(value => value.GetAttribute<PermiteEmissaoAttribute>().PermiteEmissao == false)).OfType<object>().ToArray());
            this.cmbSituacaoDocumento.CarregarEnum(typeof(EnumSituacaoDocumento), new object[] { EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada });
            this.cmbIndicadorFinalizacao.CarregarEnum(typeof(EnumIndicadorFinalizacao));

            // When GetInstancia returns null, neither lookup control gets a search form and no
            // handlers are attached, so both lookups stay without a FrmModeloBusca.
            if (ClsNFeFramework.GetInstancia() != null)
            {
                // The natureza-de-operação lookup always gets a new FrmNaturezaOperacaoBusca. The
                // next line casts it to FrmModeloSimple to subscribe
                // FrmNaturezaOperacaoBusca_btnInAltClick_user to its btnInAltClick_user event.
                // That cast only works if the assigned form derives from FrmModeloSimple;
                // otherwise it throws InvalidCastException.
                uscBuscaNaturezaOperacao.FrmModeloBusca = new FrmNaturezaOperacaoBusca();
                ((FrmModeloSimple)uscBuscaNaturezaOperacao.FrmModeloBusca).btnInAltClick_user += FrmNaturezaOperacaoBusca_btnInAltClick_user;

                // Unlike the line above, the transport lookup form comes from the framework
                // instance through FrmTransportadoraBusca(). The next line makes the same
                // FrmModeloSimple cast to attach FrmTransportadoraBusca_btnInAltClick_user, so
                // whatever form that method returns must also derive from FrmModeloSimple.
                uscBuscaTransportadora.FrmModeloBusca = ClsNFeFramework.GetInstancia().FrmTransportadoraBusca();
                ((FrmModeloSimple)uscBuscaTransportadora.FrmModeloBusca).btnInAltClick_user += FrmTransportadoraBusca_btnInAltClick_user;
            }

            // Runs after the grid columns exist, so the initial column visibility is applied to
            // real columns before any record is loaded.
            AtualizarColunasVisiveis();
        }

        /// <summary>
        /// Opens the form on an existing record. Through ": this()", the whole parameterless setup
        /// runs first, so the combo boxes are already filled and the lookups attached when
        /// CarregarNFe binds pNFe. pIniciarEstadoNovoOuBuscar is stored only after loading and
        /// sizing.
        /// </summary>
        public FrmNFe(ClsNFeFull pNFe, bool pIniciarEstadoNovoOuBuscar)
            : this()
        {
            // Loads pNFe before the header is sized, so AtualizaTamanhoCabecalho sees the loaded
            // record's values.
            this.CarregarNFe(pNFe);
            // Adjusts the header size after the record is loaded.
            AtualizaTamanhoCabecalho();
            // Stored last, after the record is loaded and the header sized. The constructor itself
            // does not read it.
            _iniciarEstadoNovoOuBuscar = pIniciarEstadoNovoOuBuscar;
        }

        /// <summary>
        /// Puts the form into new-entry mode. The base class runs first, and then this override
        /// sets the enabled state of each control from the ClsNFeFull in bdsNFe.Current. Its
        /// precondition is that bdsNFe has a current item of that type: a null Current would throw
        /// NullReferenceException at the first property read, and any other type would throw
        /// InvalidCastException. Transmission, cancellation, printing, e-mail, export and XML
        /// import are all turned off. Editing controls follow the record's flags, and the
        /// intermediary fields start disabled.
        /// </summary>
        public override void EstadoNovo()
        {
            // Called first so that the base form's general state is set before this override
            // applies its NFe-specific enabling; otherwise the base settings could overwrite it.
            base.EstadoNovo();
            // Changing or clearing the recipient follows UsuarioPodeAlterarDestinatario, so both
            // buttons are on or off together. Viewing the recipient is always allowed in new-entry
            // mode.
            btnBuscarDestinatario.Enabled = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            btnLimparDestinatario.Enabled = ((ClsNFeFull)bdsNFe.Current).UsuarioPodeAlterarDestinatario;
            btnVisualizarDestinatario.Enabled = true;
            // The number-change button is always off in new-entry mode.
            btnAlterarNumeroNFe.Enabled = false;

            // Passing false sets the combined transmit / correction-letter button to its state for
            // a record not yet sent.
            this.AtualizaEstadoTransmitirOuCCe(false);

            // Cancelling is turned off, and the next call refreshes the cancel button's text.
            tsbCancelarNFe.Enabled = false;
            AtualizaTextoCancelarNFe();
            // Printing is set with false. E-mail is then turned off at three levels: the drop-down
            // and both of its menu items.
            this.AtualizaImprimirDanfe(false);
            tsdEnviarEmail.Enabled = false;
            tsmEnviarEmailCancelamento.Enabled = false;
            tsmEnviarEmailNFe.Enabled = false;
            // Export is turned off on the drop-down and both items, and XML import is turned off
            // too. The last call refreshes the export button's text.
            tsdExportar.Enabled = false;
            tsmExportarCancelamento.Enabled = false;
            tsmExportarNFe.Enabled = false;
            tsmImportarXMLNFe.Enabled = false;
            AtualizaTextoExportarNFe();

            // Each panel follows one flag on the current record. TemVeiculo controls the vehicle
            // group, TemDataSaida the exit-date picker, and TemFrete both the transport company
            // group and the vehicle panel. With TemFrete false, the vehicle panel is disabled even
            // if TemVeiculo is true.
            gbxVeiculo.Enabled = ((ClsNFeFull)bdsNFe.Current).TemVeiculo;
            dtpSaida.Enabled = ((ClsNFeFull)bdsNFe.Current).TemDataSaida;
            gbxTransportadora.Enabled = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            pnlVeiculo.Enabled = ((ClsNFeFull)bdsNFe.Current).TemFrete;
            // Both delivery-address buttons are always enabled in new-entry mode, unlike the
            // recipient buttons, which depend on a record flag.
            btnInformarEnderecoEntrega.Enabled = true;
            btnLimparEnderecoEntrega.Enabled = true;
            // Sets the edit state of the item columns that are marked as not editable, after the
            // panels above are set.
            AtualizaEstadoColunaSemEdicaoItem();

            // All four intermediary controls, both the CNPJ and user fields and their labels,
            // start disabled in new-entry mode, whatever value cmbIndicadorIntermediador holds.
            txtUsuarioIntermediador.Enabled = false;
            lblUsuarioIntermediador.Enabled = false;
            lblCNPJIntermediador.Enabled = false;
            mskCNPJintermediador.Enabled = false;
        }
    }
}
