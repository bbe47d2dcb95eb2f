/*
 * Edits one MDF-e record that `bdsMDFe` binds as a `ClsMDFeFull`, together with its locations,
 * drivers, referenced documents, predominant product, payment and CIOT details. The base form
 * calls the `Estado*` overrides as the screen moves between new, edit, search, inactive and saved
 * states. Each override enables the toolbar actions from the current record's `Pode*` flags and
 * re-syncs dependent controls. Transmission opens a separate window and keeps this form disabled
 * until that window's exit button fires. Closing (encerrar) asks for confirmation, runs on its own
 * database connection, then refreshes the bindings and the search form's last result.
 */
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using GarriLor.MDFe;
using GarriLor.MDFe.Pagamento;
using GarriLor.MDFe.VeiculoTracao;
using GarriLor.NFe;
using GarriLor.Padroes;
using Npgsql;
using System;
using System.Data;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;

namespace GarriLor.MDFe
{
    public partial class FrmMDFe : FrmModeloFull
    {
        #region Componentes

        private GroupBoxDefault gbxCabecalho;
        private ButtonDefault btnConsultarSituacao;
        private ButtonDefault btnAlterarNumeroMDFe;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtSituacao;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtSerie;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtChaveAcesso;
        private LabelDefault labelDefault23;
        private GroupBoxDefault gbxAmbiente;
        private LabelDefault lblAmbiente;
        private TabControlDefault tbcMDFe;
        private TabPageDefault tbpDadosMDFe;
        private TabPageDefault tbpLocaisTransporte;
        private ToolStripDefault tspOpcoes;
        private ToolStripButtonDefault tsbImprimirDamdfe;
        private ToolStripButtonDefault tsbCancelar;
        private ToolStripButtonDefault tsbTransmitir;
        private GroupBoxDefault gpxDadosMDFe;
        /// <summary>
        /// Binding source for the record being edited. Every method here except
        /// `AtualizaTamanhoCabecalho` casts `Current` to `ClsMDFeFull` without a null check, so
        /// each one needs a record to be bound.
        /// </summary>
        private BindingSourceDefault bdsMDFe;
        private LabelDefault labelDefault6;
        private DateTimePickerDefault dtpDataHoraEmissao;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault11;
        private ToolStripButtonDefault tsbEncerrar;
        private PanelDefault panelDefault1;
        private TextBoxDefault txtValorTotalCarga;
        private ComboBoxDefault cmbUNPeso;
        private TextBoxDefault txtVeiculoPlaca;
        private GroupBoxDefault gbxLocalCarregamento;
        private GroupBoxDefault groupBoxDefault3;
        private GroupBoxDefault groupBoxDefault2;
        private ComboBoxUf cmbUFCarregamento;
        private ComboBoxUf cmbUFDescarregamento;
        private LabelDefault labelDefault2;
        /// <summary>
        /// Search form whose last selected entry is swapped for a `Clone()` of the current record
        /// after a successful transmission or closing, so the result list shows the new status.
        /// </summary>
        private FrmMDFeBusca frmMDFeBusca;
        private DataGridViewChange dtgLocaisCarregamento;
        private BindingSourceDefault bdsLocaisCarregamento;
        private UserControlInAltDel uscInAltDelLocaisCarregamento;
        private DataGridViewTextBoxColumnDefault cidadeDisplayDataGridViewTextBoxColumn;
        private DataGridViewChange dtgPercursos;
        private BindingSourceDefault bdsPercursos;
        private UserControlInAltDel uscInAltDelPercursos;
        private BindingSourceDefault bdsLocaisDescarregamento;
        private DataGridViewChange dtgLocaisDescarregamento;
        private UserControlInAltDel usclInAltDelLocaisDescarregamento;
        private BindingSourceDefault bdsDocumentosReferenciados;
        private DataGridViewTextBoxColumnDefault cidadeDisplayDataGridViewTextBoxColumn1;
        private GroupBoxDefault gbxDadosVeiculoTracao;
        private TabPageDefault tbpDocumentosFiscaisRefenciados;
        private UserControlInAltDel uscInAltDelDocumentosFiscaisReferenciados;
        private DataGridViewChange dtgDocumentosFiscaisReferenciados;
        private LabelDefault labelDefault17;
        private TextBoxDefault txtVeiculoTipoRodado;
        private UserControlInAltDel uscInAltDelCondutores;
        private DataGridViewChange dtgCondutores;
        private TextBoxDefault txtVeiculoCodigo;
        private TextBoxDefault txtVeiculoRenavan;
        private TextBoxDefault txtVeiculoTipoCarroceria;
        private ButtonDefault btnBuscarVeiculo;
        private LabelDefault labelDefault7;
        private GroupBoxDefault groupBoxDefault4;
        private LabelDefault labelDefault18;
        private LabelDefault labelDefault16;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtVeiculoProprietario;
        private TextBoxDefault txtQtdCarga;
        private ButtonDefault btnLimparVeiculo;
        private BindingSourceDefault bdsCondutores;
        private DataGridViewTextBoxColumnDefault cpfCnpjDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private LabelDefault labelDefault19;
        private TabPageDefault tbpInformacoesAdicionais;
        private LabelDefault labelDefault58;
        private TextBoxDefault txtInformacoesComplementares;
        private TextBoxDefault txtInformacoesAdicionaisFisco;
        private LabelDefault labelDefault59;
        private GroupBoxDefault groupBoxDefault1;
        private DataGridViewChange dtgLocaisDescarregamentoDocRef;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private ComboBoxUf cmbUFPercurso;
        private DataGridViewTextBoxColumnDefault ufPercursoDataGridViewTextBoxColumn;
        private LabelDefault labelDefault14;
        private ComboBoxDefault cmbTipoEmissao;
        private ToolStripButtonDefault tsbExportarXML;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private TabPageDefault tbpProdutoPredominante;
        private GroupBoxDefault groupBoxDefault5;
        private LabelDefault labelDefault24;
        private LabelDefault labelDefault22;
        private TextBoxDefault txtProdutoPredominante;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault20;
        private ComboBoxDefault cbmTipoCarga;
        private TextBoxDefault txtCodNCM;
        private GroupBoxDefault gbpxCarregamentoDescarregamento;
        private TextBoxDefault txtLongitudeDescarrega;
        private LabelDefault lblLongDescarrega;
        private MaskedTextBoxDefault mskCepDescarrega;
        private TextBoxDefault txtLatidudeDescarrega;
        private LabelDefault lblLatDescarrega;
        private LabelDefault lblCepDescarrega;
        private TextBoxDefault txtLongitudeCarrega;
        private LabelDefault lblLongCarrega;
        private MaskedTextBoxDefault mskCepCarrega;
        private TextBoxDefault txtLatitudeCarrega;
        private LabelDefault lblLatCarrega;
        private LabelDefault lblCepCarrega;
        private TextBoxDefault txtEAN;
        private CheckBoxDefault chkCargaLotacao;
        private BindingSourceDefault bdsProdutoPredominante;
        private LabelDefault labelDefault25;
        private TextBoxDefault txtDocContratante;
        private GroupBoxDefault groupBoxDefault6;
        private ComboBoxDefault cmbFretePorConta;
        private ButtonDefault btnInserirVariosDocsRef;
        private TabPageDefault tbpInformacoesPagamento;
        private GroupBoxDefault gbxResponsavel;
        private MaskedTextBoxDefault mskCpfCnpjResponsavel;
        private TextBoxDefault txtNomeResponsavel;
        private LabelDefault lblNomeResponsavel;
        private LabelDefault lblCpfCnpjResponsavel;
        private GroupBoxDefault gbxInformacoesBancarias;
        private RadioButtonDefault rdbPix;
        private RadioButtonDefault rdbCnpjIpef;
        private RadioButtonDefault rdbBancoAgencia;
        private PanelDefault pnlBancoAgencia;
        private LabelDefault labelDefault27;
        private TextBoxDefault txtCodigoAgencia;
        private LabelDefault labelDefault26;
        private TextBoxDefault txtCodigoBanco;
        private PanelDefault pnlCnpjIpef;
        private PanelDefault pnlPix;
        private LabelDefault labelDefault28;
        private MaskedTextBoxDefault mskCnpjIpef;
        private LabelDefault labelDefault29;
        private TextBoxDefault txtChavePix;
        /// <summary>
        /// Its `Current` item is read as a `ClsMDFePagamento` by
        /// `AtualizaCamposInformacoesBancarias` to decide which bank-information radio button is
        /// checked.
        /// </summary>
        private BindingSourceDefault bdsInformacoesPagamento;
        private GroupBoxDefault groupBoxDefault7;
        private GroupBoxDefault gbxParcelas;
        private UserControlInAltDel uscInAltDelParcelas;
        private GroupBoxDefault gbxComponentes;
        private UserControlInAltDel uscInAltDelComponentes;
        private TabPageDefault tbpCiot;
        private GroupBoxDefault gbxCiot;
        private DataGridViewChange dtgInfCiot;
        private DataGridViewTextBoxColumnDefault ciotDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault cpfCnpjResponsavelCiotDataGridViewTextBoxColumn;
        private BindingSourceDefault bdsInfCiot;
        private UserControlInAltDel uscInAltDelCiot;
        private BindingSourceDefault bdsComponentes;
        private BindingSourceDefault bdsParcelas;
        private DataGridViewChange dtgParcelas;
        private DataGridViewChange dtgComponentes;
        private LabelDefault labelDefault30;
        private TextBoxDefault txtValorContrato;
        private LabelDefault lblDescricaoIndicadorPagamento;
        private DataGridViewTextBoxColumnDefault numeroParcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorParcelaDataGridViewTextBoxColumn;
        /// <summary>
        /// Filled once in the constructor with the `EnumTipoComponente` items; it backs the
        /// component-type combo column of the components grid.
        /// </summary>
        private BindingSourceDefault bdsTipoComponente;
        private DataGridViewComboBoxColumnDefault tipoComponenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private LabelDefault labelDefault31;
        private TextBoxDefault txtValorTotaParcelas;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        /// <summary>
        /// Passes three values to the base form: a flag, a factory for new records, and a loader.
        /// The factory creates a `ClsMDFeFull` whose `Serie` is the default MDF-e series from the
        /// NF-e parameters. The loader turns a search item, cast to `ClsMDFe`, into a full record
        /// through `ClsMDFeFull.Get`.
        /// </summary>
        public FrmMDFe() :
            base(true, delegate { return new ClsMDFeFull {Serie = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().SeriePadraoMdfe}; },
                (pIFrmModeloBuscaItem) => ClsMDFeFull.Get((ClsMDFe)pIFrmModeloBuscaItem))
        {
            // Must run first, because it creates the combos, group boxes and binding sources that
            // the following lines fill or configure.
            InitializeComponent();

            // Both combos list enum members, so their `SelectedValue` is an enum value rather than
            // text.
            cmbTipoEmissao.CarregarEnum(typeof(EnumTipoEmissaoMDFe));
            cmbUNPeso.CarregarEnum(typeof(EnumUnidadeCargaMDFe));

            // `cmbFretePorConta` is filled with `EnumInfContratante`, the type that
            // `EstadoAlterar` checks before enabling the contractor document field.
            cbmTipoCarga.CarregarEnum(typeof(ProdutoPredominante.EnumTipoCarga));
            cmbFretePorConta.CarregarEnum(typeof(VeiculoTracao.EnumInfContratante));

            // The loading/unloading group starts disabled; the edit and search states later enable
            // it only when `chkCargaLotacao` is checked.
            gbpxCarregamentoDescarregamento.Enabled = false;

            // The button for inserting several referenced documents at once is shown only when the
            // framework setting allows it.
            btnInserirVariosDocsRef.Visible = ClsNFeFramework.GetInstancia().HabilitarOpcaoInserirVariosDocsRefMDFe;

            bdsTipoComponente.DataSource = ClsEnums.GetItens<Pagamento.EnumTipoComponente>();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// A new record has not been saved, so every document action is disabled, including
        /// transmit, cancel, close, print, XML export and status query.
        /// </summary>
        public override void EstadoNovo()
        {
            base.EstadoNovo();
            tsbTransmitir.Enabled = false;
            tsbCancelar.Enabled = false;
            tsbEncerrar.Enabled = false;
            tsbImprimirDamdfe.Enabled = false;
            tsbExportarXML.Enabled = false;
            btnConsultarSituacao.Enabled = false;
            
            gbpxCarregamentoDescarregamento.Enabled = false;
            cbmTipoCarga.SelectedItem = -1;

            // The contractor document stays locked here; only `EstadoAlterar` can enable it, based
            // on the freight option.
            txtDocContratante.Enabled = false;

            // The header width depends on the environment of the new record produced by the
            // factory.
            AtualizaTamanhoCabecalho();
            AtualizaCamposInformacoesBancarias();
        }

        /// <summary>
        /// Runs the base edit state and the layout helpers first, then locks every document action
        /// while the record is being changed.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            AtualizaTamanhoCabecalho();
            AtualizaCamposInformacoesBancarias();
            tsbTransmitir.Enabled = false;
            tsbCancelar.Enabled = false;
            tsbEncerrar.Enabled = false;
            tsbImprimirDamdfe.Enabled = false;
            tsbExportarXML.Enabled = false;
            btnConsultarSituacao.Enabled = false;

            // Coordinates and postal codes for loading and unloading can be edited only when the
            // cargo is marked as a full load.
            gbpxCarregamentoDescarregamento.Enabled = chkCargaLotacao.Checked;

            txtDocContratante.Enabled = false;
            // The enum comparison runs only when `SelectedValue` is set and really is an
            // `EnumInfContratante`; in any other case the field stays disabled from the line
            // above.
            if (cmbFretePorConta.SelectedValue != null && cmbFretePorConta.SelectedValue.GetType().Equals(typeof(EnumInfContratante)))
            {
                // Enabled for `Contratante` or `Estrangeiro` only. Any other freight option leaves
                // the contractor document read-only.
                txtDocContratante.Enabled = ((EnumInfContratante)cmbFretePorConta.SelectedValue == EnumInfContratante.Contratante ||
                    (EnumInfContratante)cmbFretePorConta.SelectedValue == EnumInfContratante.Estrangeiro);
            }

            // Refreshes the bound controls with the current values without signalling a schema
            // change.
            bdsMDFe.ResetBindings(false);
        }

        /// <summary>
        /// After a record is found, each action follows the record's own permission flag, and the
        /// status query is always available.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            tsbTransmitir.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeTransmitir;
            tsbCancelar.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeCancelar;
            tsbEncerrar.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeEncerrar;
            tsbImprimirDamdfe.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeImprimirDAMDFE;
            tsbExportarXML.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeExportarXML;
            btnConsultarSituacao.Enabled = true;

            gbpxCarregamentoDescarregamento.Enabled = chkCargaLotacao.Checked;

            AtualizaTamanhoCabecalho();

            // The location fields are adjusted only for records that carry a predominant product,
            // because the helper reads `ProdutoPredominante`'s coordinates.
            if (((ClsMDFeFull)bdsMDFe.Current).TemProdutoPredominante)
                AtualizaCarregamentoDescarregamentoProdutoPredominante();

            AtualizaCamposInformacoesBancarias();
        }

        /// <summary>
        /// The inactive state changes nothing beyond the base form except the header width.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            AtualizaTamanhoCabecalho();
        }

        /// <summary>
        /// Same permission mapping as `EstadoBuscar`, except that the status query button is
        /// disabled in this state.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            tsbTransmitir.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeTransmitir;
            tsbCancelar.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeCancelar;
            tsbEncerrar.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeEncerrar;
            tsbImprimirDamdfe.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeImprimirDAMDFE;
            tsbExportarXML.Enabled = ((ClsMDFeFull)bdsMDFe.Current).PodeExportarXML;
            btnConsultarSituacao.Enabled = false;
            AtualizaTamanhoCabecalho();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Sizes the header against `gbxAmbiente`. Example: header at X=10 and ambient box at X=500
        /// with width 120. In homologation the width is 500-10-4 = 486, ending 4 pixels before the
        /// ambient box. Otherwise it is 500+120-10 = 610, reaching the ambient box's right edge.
        /// Nothing changes when no record is bound.
        /// </summary>
        private void AtualizaTamanhoCabecalho()
        {
            if (bdsMDFe.Current != null)
            {
                gbxCabecalho.Width = ((ClsMDFeFull)bdsMDFe.Current).IsAmbienteHomologacao ? //mostrar o GroupBox de Ambiente ou não ?
                    gbxAmbiente.Location.X - gbxCabecalho.Location.X - 4 : gbxAmbiente.Location.X + gbxAmbiente.Width - gbxCabecalho.Location.X;
            }
        }

        /// <summary>
        /// Enables each postal code, latitude and longitude field, and its label, only when the
        /// stored value is not null. For example, a null `CepCarrega` disables both `mskCepCarrega`
        /// and `lblCepCarrega`. The check for a predominant product is repeated here before
        /// `ProdutoPredominante` is read.
        /// </summary>
        private void AtualizaCarregamentoDescarregamentoProdutoPredominante()
        {
            if (((ClsMDFeFull)bdsMDFe.Current).TemProdutoPredominante)
            {
                mskCepCarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.CepCarrega != null;
                lblCepCarrega.Enabled = mskCepCarrega.Enabled;

                mskCepDescarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.CepDescarrega != null;
                lblCepDescarrega.Enabled = mskCepDescarrega.Enabled;

                txtLongitudeCarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.LongitudeCarrega != null;
                lblLongCarrega.Enabled = txtLongitudeCarrega.Enabled;

                txtLongitudeDescarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.LongitudeDescarrega != null;
                lblLongDescarrega.Enabled = txtLongitudeDescarrega.Enabled;

                txtLatitudeCarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.LatitudeCarrega != null;
                lblLatCarrega.Enabled = txtLatitudeCarrega.Enabled;

                txtLatidudeDescarrega.Enabled = ((ClsMDFeFull)bdsMDFe.Current).ProdutoPredominante.LatitudeDescarrega != null;
                lblLatDescarrega.Enabled = txtLatidudeDescarrega.Enabled;
            }
        }

        /// <summary>
        /// Copies the payment record's three flags onto the radio buttons; nothing happens when no
        /// payment item is bound.
        /// </summary>
        private void AtualizaCamposInformacoesBancarias()
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                var infPagamento = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                rdbBancoAgencia.Checked = infPagamento.IsBancoAgencia;
                rdbCnpjIpef.Checked = infPagamento.IsCnpjIpef;
                rdbPix.Checked = infPagamento.IsPix;
            }
        }

        /// <summary>
        /// Throws when the record cannot be transmitted. Otherwise the certificate is validated
        /// before the transmission window opens. That validation sits outside the try block, so a
        /// failure there is neither written to the MDF-e log nor changes `Enabled`.
        /// </summary>
        private void TransmitirMDFe()
        {
            if (((ClsMDFeFull)bdsMDFe.Current).PodeTransmitir)
            {
                ClsNFeFramework.GetInstancia().ValidarCertificado();

                try
                {
                    //Realiza a transmissão da MDF-e
                    FrmMDFeTransmitir frm = new FrmMDFeTransmitir((ClsMDFeFull)bdsMDFe.Current);
                    // The transmission window joins the same MDI parent as this form.
                    frm.MdiParent = this.MdiParent;

                    // The only path on which this form is re-enabled after a successful `Show()`
                    // is the transmission window's exit-button event.
                    frm.btnSairClick_user += (s1, e1) => 
                    {
                        Enabled = true;

                        // Reacts only when the transmission window changed the status away from
                        // EmDigitacao. If the user closes it without a result, the form keeps its current
                        // bindings and button state, and the last search result is not replaced.
                        if (((ClsMDFeFull)bdsMDFe.Current).Situacao != EnumSituacaoMDFe.EmDigitacao)
                        {                            
                            bdsMDFe.ResetBindings(false);
                            // The search form gets a clone of the current record instead of the
                            // bound instance.
                            frmMDFeBusca.SubstituiUltimoSelecionado(((ClsMDFeFull)bdsMDFe.Current).Clone());
                            // Re-runs the search state so the action buttons match the new status.
                            EstadoBuscar();
                        }
                    };

                    // Disabled before the non-modal `Show()` so the record cannot be edited while
                    // the transmission window is using it.
                    Enabled = false;
                    frm.Show();

                }
                catch (Exception ex)
                {
                    ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                    ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.SalvarLog();
                    // Re-enables the form when opening the window fails, so it does not stay
                    // locked, then rethrows after the error has been logged.
                    Enabled = true;

                    throw;
                }
            }
            else
                throw new Exception("MDF-e não pode ser transmitida.");
        }

        /// <summary>
        /// Throws when the record cannot be closed. The confirmation text depends on the
        /// environment, and `||` short-circuits, so at most one message box is shown. If `Ambiente`
        /// is neither production nor homologation, no prompt appears and nothing happens.
        /// </summary>
        private void EncerrarMDFe()
        {
            if (((ClsMDFeFull)bdsMDFe.Current).PodeEncerrar)
            {
                if (
                    (
                    ((ClsMDFeFull)bdsMDFe.Current).Ambiente == EnumAmbiente.PRODUCAO &&
                    MessageBox.Show("Deseja confirmar o encerramento da MDF-e?",
                                    "Encerrar MDF-e",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Asterisk) == DialogResult.Yes
                    )
                    ||
                    (
                    ((ClsMDFeFull)bdsMDFe.Current).Ambiente == EnumAmbiente.HOMOLOGACAO &&
                    MessageBox.Show("MDF-e está sendo encerrada em ambiente de Homologação.\n" +
                                    "Deseja confirmar o encerramento da MDF-e?",
                                    "Encerrar MDF-e em homologação",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Asterisk) == DialogResult.Yes
                    )
                    )
                {
                    // Each closing uses a new connection, opened here and closed in the finally
                    // block whether or not `Encerrar` succeeds.
                    NpgsqlConnection conexao = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection();
                    try
                    {
                        conexao.Open();

                        ((ClsMDFeFull)bdsMDFe.Current).Encerrar(conexao);

                        // The same refresh sequence as after transmission: update the bindings,
                        // replace the search result with a clone, and reapply the search state.
                        // The success message is shown last.
                        bdsMDFe.ResetBindings(false);
                        frmMDFeBusca.SubstituiUltimoSelecionado(((ClsMDFeFull)bdsMDFe.Current).Clone());
                        EstadoBuscar();
                        FrmMensagem.ShowMsg("MDF-e encerrada com sucesso.");
                    }
                    catch (Exception ex)
                    {
                        ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                        ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.SalvarLog();

                        // The error is added to the record's MDF-e log and the log is saved before
                        // the exception goes to the caller.
                        throw;
                    }
                    finally
                    {
                        // `Close` is called only when the connection is not already closed, which
                        // also covers an `Open` that failed.
                        if (conexao.State != ConnectionState.Closed)
                            conexao.Close();
                    }
                }
            }
            else
                throw new Exception("MDF-e não pode ser Encerrada.");
        }

        #endregion
    }
}
