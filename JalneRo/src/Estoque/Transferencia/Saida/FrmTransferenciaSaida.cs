/*
 * Windows Forms screen for outgoing stock transfers. It lets a user build a transfer, add items by
 * product search, by the quantity box or by copying from an NF-e, and send it to an active store
 * or to a CNPJ. The record is then saved and sent onward: transmitted, exported to a file,
 * confirmed when it was requested by another store, checked by a status query, printed, or turned
 * into an NF-e. The whole record lives in bdsTransferenciaSaida.Current, and nearly every method
 * casts it to ClsTransferenciaSaidaFull. Its Status decides which action buttons the Estado
 * overrides enable and which ones TratarVisibleBotoes shows. Editing depends on btnAlterar_Click
 * storing the clone _transferencia, because btnSalvar_Click calls Update on that clone.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.NFe;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.Transferencia.Saida
{
    /// <summary>
    /// The base constructor receives the stock-output module, and the base form drives the new,
    /// change, save and search states through the Estado overrides below.
    /// </summary>
    public class FrmTransferenciaSaida : FrmModeloFull
    {
        /// <summary>
        /// Baseline copy of the record. btnAlterar_Click takes it before editing, a successful save
        /// replaces it, and a successful delete sets it to null. In change mode, btnSalvar_Click
        /// calls Update on this object.
        /// </summary>
        private ClsTransferenciaSaidaFull _transferencia;
        /// <summary>
        /// Holds the product picked in the search control that is waiting to be inserted. The unit
        /// and description boxes are bound to it, and it is cleared after each insert or when the
        /// search is cleared.
        /// </summary>
        private BindingSourceDefault bdsProdutoInserir;
        private DataGridViewChange dtgItensEntrada;
        private LabelDefault labelDefault10;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtUn;
        private LabelDefault labelDefault11;
        /// <summary>
        /// Its text is read with Converter.ToDecimal each time an item is inserted, and it is reset
        /// to "1" after each insert.
        /// </summary>
        private DomainUpDownNumerico dupQtdAInserir;
        /// <summary>
        /// When checked, choosing a product in the search inserts it at once with the current
        /// quantity.
        /// </summary>
        private CheckBoxDefault chkEntradaDireta;
        private ButtonDefault btnInserir;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault7;
        private UserControlBusca uscBuscaProduto;
        private Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        /// <summary>
        /// Holds the single transfer shown on screen. Every method reads it through Current, so
        /// most of them need a loaded record.
        /// </summary>
        private BindingSourceDefault bdsTransferenciaSaida;
        /// <summary>
        /// Bound to the Itens member of bdsTransferenciaSaida, so a ResetBindings on the parent
        /// also refreshes the items grid.
        /// </summary>
        private BindingSourceDefault bdsTransferenciaSaidaItem;
        private GroupBoxDefault groupBoxDefault2;
        private DateTimePickerDefault dateTimePickerDefault1;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private DateTimePickerDefault dateTimePickerDefault3;
        private DateTimePickerDefault dateTimePickerDefault2;
        private MaskedTextBoxDefault mtbCnpj;
        private ComboBoxDefault cmbLoja;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtObs;
        /// <summary>
        /// List of active stores set in the constructor. Its current item is copied into the
        /// record's Loja.
        /// </summary>
        private BindingSourceDefault bdsLojas;
        private GroupBoxDefault gbxDestino;
        private RadioButtonDefault rdbLoja;
        private RadioButtonDefault rdbCNPJ;
        /// <summary>
        /// Search form used as the base form's FrmModeloBusca. Choosing a result raises
        /// btnInAltClick_user, which loads that transfer.
        /// </summary>
        private FrmTransferenciaSaidaBusca frmTransferenciaSaidaBusca;
        private ButtonDefault btnTransmitir;
        /// <summary>
        /// White overlay placed over the confirmation-date picker.
        /// </summary>
        private LabelDefault lblEsconderRecebimento;
        /// <summary>
        /// White overlay placed over the transmission-date picker.
        /// </summary>
        private LabelDefault lblEsconderTransmissao;
        private ButtonDefault btnGerarArquivo;
        /// <summary>
        /// Starts at the root of drive C. Its selected path is passed to GerarArquivo.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private ToolTipDefault ttpTransferencia;
        private ButtonDefault btnConfirmarTransferencia;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault copiarDeUmaNFeToolStripMenuItem;
        /// <summary>
        /// When GerarOuAbrir is true the button generates a new NF-e, and when it is false it opens
        /// the existing one.
        /// </summary>
        private GerarOuAbrirButtonNFe btnGerarOuAbrirNFe;
        private GroupBoxDefault groupBoxDefault4;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault1;
        private TextBoxDefault textBoxDefault1;
        /// <summary>
        /// Filled with the EnumTransferenciaSaidaStatus values in the constructor and bound to
        /// Status. It is disabled, so it only displays the status.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbStatus;
        private FenvoVex.Componentes.ButtonDefault btnImpressao;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnConsultarStatus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls and binding sources
        /// that the next lines fill.
        /// </summary>
        public FrmTransferenciaSaida()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.estoque_saida)
        {
            this.InitializeComponent();

            // Loads the enum values into the combo so the bound Status value can be shown as text.
            this.cmbStatus.CarregarEnum(typeof(EnumTransferenciaSaidaStatus));
            // CarregarTransferencia later casts this DataSource to List<ClsDadosEmpresaLoja>, so
            // LojasAtivas must stay a list of that type.
            this.bdsLojas.DataSource = ClsDadosEmpresa.GetInstancia().LojasAtivas;
        }

        /// <summary>
        /// Opens the given transfer straight away in search state, going through the same load path
        /// as a search result.
        /// </summary>
        public FrmTransferenciaSaida(ClsTransferenciaSaidaFull pTransferencia)
            : this()
        {
            this.CarregarTransferencia(pTransferencia);
            this.EstadoBuscar();
        }

        /// <summary>
        /// A new record has not been saved yet, so every action that needs a stored transfer is
        /// disabled.
        /// </summary>
        public override void EstadoNovo()
        {
            // The base call runs first, so the button settings below are the ones that remain.
            base.EstadoNovo();

            this.btnTransmitir.Enabled = false;
            this.btnGerarArquivo.Enabled = false;
            this.btnConfirmarTransferencia.Enabled = false;
            this.btnGerarOuAbrirNFe.Enabled_User = false;
            this.btnImpressao.Enabled = false;
            this.btnConsultarStatus.Enabled = false;

            // The Enabled values are set first, and then this picks which of the buttons that
            // share the same spot is visible.
            this.TratarVisibleBotoes();
        }

        /// <summary>
        /// Same disabled set as EstadoNovo: while editing, nothing may be transmitted, exported,
        /// printed or queried.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            this.btnTransmitir.Enabled = false;
            this.btnGerarArquivo.Enabled = false;
            this.btnConfirmarTransferencia.Enabled = false;
            this.btnGerarOuAbrirNFe.Enabled_User = false;
            this.btnImpressao.Enabled = false;
            this.btnConsultarStatus.Enabled = false;

            this.TratarVisibleBotoes();
        }

        /// <summary>
        /// Right after a save, these buttons are enabled without looking at the status, unlike in
        /// EstadoBuscar. Confirmation stays off, and visibility still depends on the status.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();

            this.btnTransmitir.Enabled = true;
            this.btnGerarArquivo.Enabled = true;
            this.btnConfirmarTransferencia.Enabled = false;
            this.btnGerarOuAbrirNFe.Enabled_User = true;
            this.btnImpressao.Enabled = true;
            this.btnConsultarStatus.Enabled = true;

            this.TratarVisibleBotoes();
        }

        /// <summary>
        /// It reads Status from the current record with no null check, so it may only run while a
        /// transfer is bound.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            // Buttons are enabled from the loaded record's status: transmit only while still being
            // typed, file export while being typed or already exported by file (a re-export),
            // confirmation only for a request from another store, and status query only while the
            // result is still unknown.
            this.btnTransmitir.Enabled = (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.EmDigitacao);
            this.btnGerarArquivo.Enabled = (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.EmDigitacao ||
                                            ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.SaidaViaArquivo);
            this.btnConfirmarTransferencia.Enabled = (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.PedidoDeOutraLoja);
            // NF-e and print stay available in view mode whatever the status is.
            this.btnGerarOuAbrirNFe.Enabled_User = true;
            this.btnImpressao.Enabled = true;
            this.btnConsultarStatus.Enabled = (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.NaoConsultado);

            this.TratarVisibleBotoes();
        }

        /// <summary>
        /// Binds the record, sets the destination option, moves the store combo to the record's
        /// store, and refreshes the screen. Callers then call EstadoBuscar.
        /// </summary>
        private void CarregarTransferencia(ClsTransferenciaSaidaFull pTransferencia)
        {
            // The status callback is attached before binding, so status changes raised during the
            // load reach the form.
            pTransferencia.onStatusChanged = this.OnStatusChanged;

            // From here on, bdsTransferenciaSaida.Current is pTransferencia.
            this.bdsTransferenciaSaida.DataSource = pTransferencia;

            // Both radio buttons are set explicitly from TemCnpj, so the result does not depend on
            // automatic unchecking.
            this.rdbCNPJ.Checked = ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).TemCnpj;
            this.rdbLoja.Checked = !((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).TemCnpj;
            // Called directly because setting Checked to a value it already has does not raise
            // CheckedChanged, which would leave the CNPJ and store fields shown in the wrong way.
            this.rdbLoja_CheckedChanged(this, null);

            // A stored store that is not among the active stores is not found, and the combo keeps
            // its current position. The null check on Loja covers transfers sent to a CNPJ.
            ClsDadosEmpresaLoja selectedLoja = ((List<ClsDadosEmpresaLoja>)this.bdsLojas.DataSource).Find(l =>
                 ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Loja != null &&
                 l.GetId() == ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Loja.GetId()
            );
            // If the position really changes, PositionChanged writes the list's instance of that
            // store into Loja. It has the same id, so the destination stays the same.
            if (selectedLoja != null)
            {
                this.bdsLojas.Position = this.bdsLojas.IndexOf(selectedLoja);
                // Redraws the combo so it shows the store just selected.
                this.bdsLojas.ResetBindings(false);
            }

            // Pushes the new record to every bound control, including the items grid through
            // bdsTransferenciaSaidaItem.
            this.bdsTransferenciaSaida.ResetBindings(false);

            // Called once by hand so the hidden transmission and receipt dates match the record
            // just loaded, before any status change.
            this.OnStatusChanged();
        }

        /// <summary>
        /// Sets only the button's mode. Whether it is enabled is decided by the Estado methods and
        /// by ComponentesValueChanged_User.
        /// </summary>
        private void AtualizarBtnGerarOuAbrirNFe()
        {
            // The button opens an existing NF-e only when the transfer has been saved (id above
            // zero) and an NF-e exists for it in any situation except denied. A denied NF-e counts
            // as none, so a new one can be generated.
            if (this.bdsTransferenciaSaida.Current != null &&
                ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).GetId() > 0 &&
                (GarriLor.NFe.ClsNFeFull.GetByOrigem(null, (INFeOrigem)this.bdsTransferenciaSaida.Current, ClsEnums.GetValuesWithExceptions<SituacaoNFe>(SituacaoNFe.Denegada)).Count > 0))
            {
                this.btnGerarOuAbrirNFe.GerarOuAbrir = false;
            } else
            {
                this.btnGerarOuAbrirNFe.GerarOuAbrir = true;
            }
        }

        /// <summary>
        /// Called from every Estado override and from rdbLoja_CheckedChanged, so changing the
        /// destination also swaps the buttons. The four action buttons share one location, and each
        /// case shows exactly one of them. For example, an EmDigitacao record with the CNPJ option
        /// checked shows only Gerar Arquivo.
        /// </summary>
        private void TratarVisibleBotoes()
        {
            // With no current record nothing is changed. Any status not listed throws, so a new
            // status value must be added here.
            if (this.bdsTransferenciaSaida.Current != null)
            {
                switch (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status)
                {
                    case EnumTransferenciaSaidaStatus.SaidaViaArquivo:
                    case EnumTransferenciaSaidaStatus.EmDigitacao:
                        // For a draft or a file export, the destination decides the action: a
                        // store gets online transmission and a CNPJ gets a file.
                        this.btnGerarArquivo.Visible = !this.rdbLoja.Checked;
                        this.btnTransmitir.Visible = this.rdbLoja.Checked;
                        this.btnConsultarStatus.Visible = false;
                        this.btnConfirmarTransferencia.Visible = false;
                        break;

                    case EnumTransferenciaSaidaStatus.Transmitida:
                    case EnumTransferenciaSaidaStatus.RecebimentoConfirmado:
                        this.btnGerarArquivo.Visible = false;
                        // The transmit button stays visible but disabled after transmission,
                        // because EstadoBuscar enables it only while the transfer is being typed.
                        this.btnTransmitir.Visible = true;
                        this.btnConsultarStatus.Visible = false;
                        this.btnConfirmarTransferencia.Visible = false;
                        break;

                    case EnumTransferenciaSaidaStatus.PedidoDeOutraLoja:
                        this.btnGerarArquivo.Visible = false;
                        this.btnTransmitir.Visible = false;
                        this.btnConsultarStatus.Visible = false;
                        this.btnConfirmarTransferencia.Visible = true;
                        break;

                    case EnumTransferenciaSaidaStatus.NaoConsultado:
                        this.btnGerarArquivo.Visible = false;
                        this.btnTransmitir.Visible = false;
                        this.btnConsultarStatus.Visible = true;
                        this.btnConfirmarTransferencia.Visible = false;
                        break;

                    default:
                        throw new Exception("Status não identificado");
                }
            }
        }

        /// <summary>
        /// Runs after the base handling of a value change in the form's components.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            base.ComponentesValueChanged_User(sender, e);

            // Editing a record in change mode blocks transmission and the NF-e button until it is
            // saved again, so unsaved data is never sent.
            if (base.EstadoAtual == Estados.Alterar)
            {
                // Only these two are switched off here. EstadoAlterar has already disabled the
                // file, print and status buttons.
                this.btnTransmitir.Enabled = false;
                this.btnGerarOuAbrirNFe.Enabled_User = false;
            }
        }

        /// <summary>
        /// The new record is bound and set up before the base handler runs, so whatever the base
        /// does sees the new transfer. The store passed in is the combo's current one, so the last
        /// selected store carries over.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A new transfer starts with id zero, the current time in all three date fields, the
            // status of being typed, and an empty item list. The confirmation date is
            // DateTime.MinValue, which stands for "not received yet".
            ClsTransferenciaSaidaFull novaTransferencia = new ClsTransferenciaSaidaFull(
                0,
                DateTime.Now,
                DateTime.Now,
                DateTime.Now,
                EnumTransferenciaSaidaStatus.EmDigitacao,
                null,
                (this.bdsLojas.Current != null ? (ClsDadosEmpresaLoja)this.bdsLojas.Current : null),
                null,
                new List<ClsTransferenciaSaidaItem>(),
                DateTime.MinValue,
                null,
                0,
                null,
                null);
            this.bdsTransferenciaSaida.DataSource = novaTransferencia;
            // The callback is attached after the data source is set, because OnStatusChanged reads
            // the current record of the binding source.
            novaTransferencia.onStatusChanged = this.OnStatusChanged;
            // Run once so the cover labels match the new record's dates.
            this.OnStatusChanged();

            // A new transfer always starts with a store as destination. The handler is called
            // directly in case the store option was already checked.
            this.rdbLoja.Checked = true;
            this.rdbLoja_CheckedChanged(this, null);

            // The id is zero, so the id check fails without a query and the button goes to
            // generate mode.
            this.AtualizarBtnGerarOuAbrirNFe();

            // Called last, after the record, destination and NF-e button are already in place.
            base.btnNovo_Click(sender, e);
        }

        /// <summary>
        /// Validates the items, copies the destination, then calls Update or Save. On success it
        /// takes a new clone and calls the base handler. Any exception is shown as a warning, and
        /// the base save handler is skipped.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // This loop stops at the first item with a bad quantity, so the message names that
                // item only.
                foreach (ClsTransferenciaSaidaItem item in ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Itens)
                {
                    // Only quantities of zero or less are refused, and this check runs before
                    // anything is stored. A single bad item stops the whole save.
                    if (item.Qtd <= 0)
                        throw new Exception("O item " + item.DescricaoProduto + " possui a quantidade inválida!");
                }

                // The destination is copied from the combo at save time because the combo position
                // may not have fired PositionChanged. A CNPJ destination clears the store.
                if (this.rdbLoja.Checked)
                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Loja = (ClsDadosEmpresaLoja)this.bdsLojas.Current;
                else
                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Loja = null;

                // In change mode the clone taken on entry goes to Update together with the edited
                // record. New records use Save instead.
                if (base.EstadoAtual == Estados.Alterar)
                    _transferencia.Update((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current, null); // the older API also took validarStatus: true; the current Update has no status check
                else
                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Save(out _, false, null); // the older API also took validarStatus: true; the current Save has no status check
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message so it does not stay busy while the dialog
                // is open.
                Cursor.Current = Cursors.Default;

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A fresh clone becomes the baseline for the next change, and only after a successful
            // save. On failure the method returns before this point and the old baseline stays.
            _transferencia = ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Clone();
            // Refreshes the bound controls so any value changed during the save is shown.
            this.bdsTransferenciaSaida.ResetBindings(false);

            // The base handler receives the new clone as sender, not the original control.
            base.btnSalvar_Click(_transferencia, e);
        }

        /// <summary>
        /// Blocks editing of transfers that are no longer being typed, and otherwise stores the
        /// baseline clone and enters change mode.
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Only transfers still being typed can be changed or deleted. Once transmitted or
            // exported they are fixed.
            if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status != EnumTransferenciaSaidaStatus.EmDigitacao)
            {
                MessageBox.Show("Não é possível alterar uma transferência que não está em digitação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The wait cursor is cleared on both the success and the failure path below.
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // The clone is taken before entering change mode, so Update later receives the
                    // state from before any edit.
                    _transferencia = ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Clone();
                    base.btnAlterar_Click(sender, e);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Also runs after the catch, so the cursor is always restored here.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only a transfer still being typed reaches the base delete handler. Any other status only
        /// shows an information message.
        /// </summary>
        public override void btnExcluir_Click(object sender, EventArgs e)
        {
            if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status != EnumTransferenciaSaidaStatus.EmDigitacao)
                MessageBox.Show("Não é possível excluir uma transferência que não está em digitação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                base.btnExcluir_Click(sender, e);
        }

        /// <summary>
        /// Deletes the stored record. Any exception is shown as a warning and leaves the form
        /// unchanged.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Delete();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The binding source and the baseline are cleared only after Delete succeeds, so a
            // failed delete leaves the form as it was.
            this.bdsTransferenciaSaida.Clear();
            // The baseline is cleared so it cannot be passed to Update for a record that no longer
            // exists.
            _transferencia = null;

            // The base handler runs only after the delete and cleanup have succeeded.
            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Prints the current transfer, and does nothing when no record is bound. Errors are shown
        /// with an information icon, and the cursor is restored in both cases because the catch
        /// does not return.
        /// </summary>
        private void btnImpressao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsTransferenciaSaida.Current != null)
                {
                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Impressao();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the summary row from the search. Get loads the full transfer with its
        /// items before it is bound.
        /// </summary>
        private void frmTransferenciaSaidaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsTransferenciaSaidaFull trf = ClsTransferenciaSaidaFull.Get((ClsTransferenciaSaida)sender);

            this.CarregarTransferencia(trf);
            // EstadoBuscar runs after the load because it reads the Status of the newly bound
            // record. The NF-e button mode is then set from that same record.
            this.EstadoBuscar();
            this.AtualizarBtnGerarOuAbrirNFe();
        }

        /// <summary>
        /// Assigned to the record's onStatusChanged and also called by hand after loading. Invoke
        /// is synchronous, so a background caller waits until the labels are updated on the UI
        /// thread. There, the repeated call sees InvokeRequired as false.
        /// </summary>
        private void OnStatusChanged()
        {
            // Status changes may come from another thread while transmitting, so the label update
            // is sent to the UI thread.
            if (this.InvokeRequired)
                this.Invoke((EventVoid)this.OnStatusChanged);
            else
            {
                // The white labels cover the date pickers while their date is not set yet, so no
                // placeholder date is shown.
                this.lblEsconderTransmissao.Visible = !((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).TemDataHoraTransmissao;
                this.lblEsconderRecebimento.Visible = !((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).TemDataHoraConfirmacaoRecebimento;
            }
        }

        /// <summary>
        /// Clearing the pending product also empties the bound description and unit boxes.
        /// </summary>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.bdsProdutoInserir.Clear();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reached from the button, from Enter in the quantity box and from direct entry. It does
        /// nothing when no product is pending or no transfer is bound. Each call adds a new row
        /// even if the product is already listed, and the stock check adds those rows up.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.bdsProdutoInserir.Current != null && this.bdsTransferenciaSaida.Current != null)
                {
                    // The typed quantity is rounded to the unit's number of decimal places before
                    // the positive check, so a value that rounds to zero is rejected here.
                    ClsDecimal qtdDigitada = new ClsDecimal(Converter.ToDecimal(this.dupQtdAInserir.Text, "QtdAInserir"), ((ClsProduto)this.bdsProdutoInserir.Current).Unidade.NumeroCasasDecimais);
                    if (qtdDigitada.Valor <= 0)
                        throw new Exception("Quantidade inválida.");

                    // With the configuration allowing negative stock, the stock check is skipped
                    // and only the positive-quantity rule applies.
                    if (!ClsConfigProduto.GetInstancia().PermitirTransferenciaComEstoqueNegativo)
                    {
                        ClsProduto produto = ((ClsProduto)this.bdsProdutoInserir.Current);
                        // Matches items by product code and sums their quantities. An empty list
                        // sums to zero.
                        System.Decimal qtdJaAdicionada = (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Itens.FindAll(it => it.CodigoProduto == produto.Codigo).Sum(item => item.Qtd));
                        // The check counts what is already in the list for the same product code,
                        // so repeated inserts cannot each pass against the full stock. Example:
                        // stock 10, already added 6, typed 5 gives 10 - 6 - 5 = -1, which is
                        // rejected. A result of exactly zero is allowed.
                        if ((produto.QtdEstoque - qtdJaAdicionada - qtdDigitada.Valor) < 0)
                            throw new Exception("Não é permitido inserir o produto com estoque insuficiente.");
                    }

                    // The quantity is read again from the text and rounded in the same way as the
                    // checked value, so both agree.
                    ClsTransferenciaSaidaItem transferenciaItem = new ClsTransferenciaSaidaItem(
                        0,
                        (ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current,
                        ((ClsProduto)this.bdsProdutoInserir.Current),
                        new ClsDecimal(Converter.ToDecimal(this.dupQtdAInserir.Text, "Quantidade"), ((ClsProduto)this.bdsProdutoInserir.Current).Unidade.NumeroCasasDecimais));

                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Itens.Add(transferenciaItem);
                    // Refreshes the parent binding so the grid shows the new row.
                    this.bdsTransferenciaSaida.ResetBindings(false);

                    // The pending product is cleared and the quantity reset to 1 so that entering
                    // the next item starts over.
                    this.bdsProdutoInserir.Clear();

                    this.dupQtdAInserir.Text = "1";

                    this.uscBuscaProduto.Select();
                    this.uscBuscaProduto.Focus();

                    // Moves the grid to the new last row, then focus goes back to product search
                    // for quick entry.
                    this.bdsTransferenciaSaidaItem.MoveLast();
                    this.uscBuscaProduto.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including text that cannot be converted, shows a warning and leaves
                // the pending product and the quantity as they were, because they are only cleared
                // after a successful add.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the full product by id and shows it in a modal dialog. It does nothing when no
        /// product is pending.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (this.bdsProdutoInserir.Current != null)
            {
                JalneRo.Cadastros.Produto.FrmProduto frm = new JalneRo.Cadastros.Produto.FrmProduto(
                    JalneRo.Cadastros.Produto.ClsProdutoFull.Get(((ClsProduto)this.bdsProdutoInserir.Current).GetId()),
                    new System.EventHandler(this.frmVisualizarProduto_btnConfirmarClick_User));
                frm.ShowDialog();
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(System.Object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// The sender is the chosen product, and binding it makes it the pending product for the
        /// next insert.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsProdutoInserir.DataSource = sender;

            // With direct entry checked, picking a product adds it right away with the current
            // quantity.
            if (this.chkEntradaDireta.Checked)
                this.btnInserir_Click(sender, e);
        }

        /// <summary>
        /// Also fires when the user picks another store in the combo, which keeps the record's Loja
        /// in step with the screen.
        /// </summary>
        private void bdsLojas_PositionChanged(object sender, EventArgs e)
        {
            // The store is only written when both lists are bound and have a current item, because
            // this event also fires while the form is being built.
            if (this.bdsTransferenciaSaida.DataSource != null && this.bdsTransferenciaSaida.Current != null &&
                this.bdsLojas.DataSource != null && this.bdsLojas.Current != null)
            {
                ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Loja = (ClsDadosEmpresaLoja)this.bdsLojas.Current;
            }
        }

        /// <summary>
        /// The CNPJ box and the store combo occupy the same spot, so exactly one of them is
        /// visible. Only this radio is wired, because the two radios always flip together. It is
        /// also called by hand with a null argument.
        /// </summary>
        private void rdbLoja_CheckedChanged(object sender, EventArgs e)
        {
            this.mtbCnpj.Visible = !this.rdbLoja.Checked;
            this.cmbLoja.Visible = this.rdbLoja.Checked;

            this.TratarVisibleBotoes();
        }

        /// <summary>
        /// Flow: an optional stock recheck, then the notify dialog that carries out the
        /// transmission, then a screen refresh that depends on the status left on the record.
        /// </summary>
        private void btnTransmitir_Click(object sender, EventArgs e)
        {
            // Transmission needs a saved record, so changes made in this screen cannot be sent
            // unsaved.
            if (base.EstadoAtual != Estados.Salvar && base.EstadoAtual != Estados.Visualizar)
                throw new Exception("É necessário salvar as alterações feitas para realizar a transferência.");

            // Only Yes continues. No and Cancel both leave the transfer untouched.
            if (MessageBox.Show("Após a transferência, não será mais permitido alterações.\nDeseja continuar?", "Atenção",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The stock is checked again at transmission, since it may have changed after
                    // the items were added.
                    if (!ClsConfigProduto.GetInstancia().PermitirTransferenciaComEstoqueNegativo)
                    {
                        var trf = (ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current;
                        var produtosComEstoqueNegativo = new List<IGrouping<ClsProduto, ClsTransferenciaSaidaItem>>();

                        // Items are grouped by a product freshly read by id, so the stock compared
                        // is the current one rather than what was on screen when the item was
                        // added. Two items of the same product add up: with stock 5 and items of 3
                        // and 4, the group totals 7 and is reported.
                        trf.Itens.GroupBy(it => ClsProduto.GetById(it.GetProduto().GetId())).ToList().ForEach(itens =>
                        {
                            // The comparison is strict, so a total equal to the stock passes. For
                            // example, with stock 5 and items of 2 and 3, the transfer is allowed.
                            if (itens.Sum(it => it.Qtd) > itens.Key.QtdEstoque)
                                produtosComEstoqueNegativo.Add(itens);
                        });

                        if (produtosComEstoqueNegativo.Any())
                        {
                            string bodyMessage = "Não é permitida a transferência de produtos quando o estoque for insuficiente.";

                            string headerMessage = "Transferência";
                            string detalhes = "Produtos com estoque insuficiente: \r\n" +
                                string.Join("\r\n", produtosComEstoqueNegativo.Select(it => string.Format("- {0} | Qtd. transferir ({1}) estoque atual ({2})", it.Key.Descricao, it.Sum(item => item.Qtd), it.Key.QtdEstoque)));

                            // The details list every short product with the quantity to send and
                            // the current stock. The transfer is not sent.
                            FrmMensagem.ShowMsg(bodyMessage, headerMessage, EnumMensagemButtons.OK, EnumMensagemIcon.Sucesso, EnumMensagemDefaultButton.Primeiro, false, null, null, detalhes, null, null, null);
                            return;
                        }
                    }

                    // The dialog works on the bound record itself, so any status it sets is read
                    // right after it closes.
                    FrmTransferenciaStatusNotify frmTransferenciaStatusNotify = new FrmTransferenciaStatusNotify((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current);
                    frmTransferenciaStatusNotify.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only transmitted or not yet queried results refresh the screen. Other outcomes
                // keep the current state.
                if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.Transmitida ||
                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.NaoConsultado)
                {
                    // Refreshes the bound dates and status, then applies the button rules of
                    // EstadoBuscar for the new status.
                    this.bdsTransferenciaSaida.ResetBindings(false);
                    this.EstadoBuscar();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation and a folder, then writes the file. Cancelling either dialog
        /// changes nothing.
        /// </summary>
        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            // The first export locks the transfer against changes, and later exports only create
            // the file again.
            if (MessageBox.Show((((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.EmDigitacao ?
                                 "Após a geração do arquivo, não será mais permitido alterações.\nDeseja continuar?" : "Deseja gerar o arquivo novamente?"), "Atenção",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).GerarArquivo(this.folderBrowserDialog.SelectedPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The export may change the status, so bindings and buttons are refreshed.
                    this.bdsTransferenciaSaida.ResetBindings(false);
                    // The success message comes only after the screen already shows the updated
                    // status.
                    this.EstadoBuscar();

                    MessageBox.Show("Arquivo gerado com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Wraps the record in a confirmation object and runs it through the same notify dialog
        /// that transmission uses.
        /// </summary>
        private void btnConfirmarTransferencia_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmar transferência?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ClsConfirmarTransferencia confirmarTransferencia = new ClsConfirmarTransferencia((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current);
                    FrmTransferenciaStatusNotify frmTransferenciaStatusNotify = new FrmTransferenciaStatusNotify(confirmarTransferencia);
                    frmTransferenciaStatusNotify.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The screen is refreshed only when confirmation leaves the transfer transmitted.
                if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status == EnumTransferenciaSaidaStatus.Transmitida)
                {
                    this.bdsTransferenciaSaida.ResetBindings(false);
                    this.EstadoBuscar();
                }
            }
        }

        /// <summary>
        /// The grid does not allow adding rows by hand, so a request for a new item sends focus to
        /// the product search.
        /// </summary>
        private void dtgItensEntrada_AddNewItem_User(object sender, EventArgs e)
        {
            this.uscBuscaProduto.Focus();
        }

        /// <summary>
        /// Enter in the quantity box inserts the pending product. The key event is passed on as a
        /// plain EventArgs.
        /// </summary>
        private void dupQtdAInserir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnInserir_Click(sender, e);
            }
        }

        /// <summary>
        /// A new search form is created on each use, and the handler is attached to that instance
        /// only.
        /// </summary>
        private void copiarDeUmaNFeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FrmNFeBusca();
            frm.btnInAltClick_user += frm_btnInAltClick_user;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The sender is the chosen NF-e summary. It is loaded again by id to get its items, and
        /// each item's product is cast to ClsProduto.
        /// </summary>
        private void frm_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // Every NF-e item is added with a fixed precision of 4 decimals, without the stock
                // check or the merge that manual insert does.
                var nfeFull = ClsNFeFull.Get(null, ((ClsNFe)sender).GetId());

                foreach (ClsNFeItem item in nfeFull.Itens)
                {
                    ClsTransferenciaSaidaItem transferenciaItem = new ClsTransferenciaSaidaItem(
                        0,
                        (ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current,
                        ((ClsProduto)item.GetProduto()),
                        new ClsDecimal(item.QtdNF, 4));

                    ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Itens.Add(transferenciaItem);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the warning so it does not stay busy under the
                // dialog.
                Cursor.Current = Cursors.Default;

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The grid is refreshed once after all items are added. On an error the items added
            // before it stay in the list.
            this.bdsTransferenciaSaida.ResetBindings(false);
        }

        /// <summary>
        /// Opens the NF-e linked to the transfer if there is one, or otherwise creates a new one
        /// from the transfer after checking its status. Errors are shown as information, and the
        /// cursor is restored afterwards.
        /// </summary>
        private void btnGerarOuAbrirNFe_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Denied NF-e records are left out, matching the lookup that sets the button mode,
                // so the button's mode and this action agree.
                var nfe = ClsNFeFull.GetByOrigem(null, (INFeOrigem)this.bdsTransferenciaSaida.Current, ClsEnums.GetValuesWithExceptions<SituacaoNFe>(SituacaoNFe.Denegada)).FirstOrDefault();

                FrmNFeInk frm = null;
                if (nfe != null)
                {
                    // An existing NF-e is opened with false as the second argument, while a new
                    // one gets true.
                    frm = new FrmNFeInk((ClsNFeInk)nfe, false);
                }
                else
                {
                    // A new NF-e is only generated once the goods have left, meaning the transfer
                    // is transmitted or its receipt is confirmed.
                    if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status != EnumTransferenciaSaidaStatus.Transmitida &&
                        ((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status != EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
                        throw new Exception("A transferência deve estar no status 'Transmitida' ou 'Recebimento Confirmado' para gerar a NF-e");

                    // The new NF-e is built from the current transfer.
                    frm = new FrmNFeInk(new ClsNFeInk((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current), true);
                }

                frm.ShowDialog(this);

                // The NF-e may have been created or changed in the dialog, so the button mode is
                // checked again.
                this.AtualizarBtnGerarOuAbrirNFe();
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs the status query through the notify dialog and refreshes the screen once the status
        /// is no longer NaoConsultado.
        /// </summary>
        private void btnConsultarStatus_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ClsTransferenciaConsultarStatus consultarStatus = new ClsTransferenciaConsultarStatus((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current);
                FrmTransferenciaStatusNotify frmTransferenciaStatusNotify = new FrmTransferenciaStatusNotify(consultarStatus);
                frmTransferenciaStatusNotify.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // While the status is still not known, the screen is kept as it is so the query can be
            // run again.
            if (((ClsTransferenciaSaidaFull)this.bdsTransferenciaSaida.Current).Status != EnumTransferenciaSaidaStatus.NaoConsultado)
            {
                this.bdsTransferenciaSaida.ResetBindings(false);
                this.EstadoBuscar();
            }

            // Reached only when the query did not throw.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disposes the container that holds the binding sources and tooltips created with it, then
        /// lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the bindings. Every BindingSource is inside BeginInit and
        /// EndInit so it is set up in full before use. The items binding source follows Itens of
        /// the transfer binding source. The three date pickers are bound to DataHoraSaida,
        /// DataHoraTransmissao and DataHoraConfirmacaoRecebimento. The status combo's SelectedValue
        /// is bound to Status, and the CNPJ box is bound twice to Cnpj. The four action buttons
        /// share one location, the two search forms raise btnInAltClick_user, and the transfer
        /// search becomes this form's FrmModeloBusca.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransferenciaSaida));
            this.bdsProdutoInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItensEntrada = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.copiarDeUmaNFeToolStripMenuItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsTransferenciaSaidaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsTransferenciaSaida = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtUn = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtdAInserir = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkEntradaDireta = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblEsconderRecebimento = new FenvoVex.Componentes.LabelDefault();
            this.lblEsconderTransmissao = new FenvoVex.Componentes.LabelDefault();
            this.dateTimePickerDefault1 = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.dateTimePickerDefault3 = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dateTimePickerDefault2 = new FenvoVex.Componentes.DateTimePickerDefault();
            this.cmbLoja = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.mtbCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxDestino = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbLoja = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCNPJ = new FenvoVex.Componentes.RadioButtonDefault();
            this.frmTransferenciaSaidaBusca = new FrmTransferenciaSaidaBusca();
            this.btnTransmitir = new FenvoVex.Componentes.ButtonDefault();
            this.btnGerarArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ttpTransferencia = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnConfirmarTransferencia = new FenvoVex.Componentes.ButtonDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnGerarOuAbrirNFe = new JalneRo.Padroes.Componentes.GerarOuAbrirButton.GerarOuAbrirButtonNFe();
            this.cmbStatus = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.btnImpressao = new FenvoVex.Componentes.ButtonDefault();
            this.btnConsultarStatus = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensEntrada)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSaidaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSaida)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.gbxDestino.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 417);
            this.pnlDefault.Size = new System.Drawing.Size(860, 30);
            this.pnlDefault.TabIndex = 10;
            // 
            // bdsProdutoInserir
            // 
            this.bdsProdutoInserir.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoInserir.SupportsSorting_User = true;
            // 
            // dtgItensEntrada
            // 
            this.dtgItensEntrada.AllowUserToAddRows = false;
            this.dtgItensEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItensEntrada.AllowUserToResizeRows = false;
            this.dtgItensEntrada.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgItensEntrada.AutoGenerateColumns = false;
            this.dtgItensEntrada.AutoState_User = true;
            this.dtgItensEntrada.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItensEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItensEntrada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensEntrada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.unidadeProdutoDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn});
            this.dtgItensEntrada.ContextMenuStrip = this.cmsItens;
            this.dtgItensEntrada.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItensEntrada.DataSource = this.bdsTransferenciaSaidaItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItensEntrada.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItensEntrada.EnabledAnteriorBusca = false;
            this.dtgItensEntrada.Location = new System.Drawing.Point(262, 100);
            this.dtgItensEntrada.Name = "dtgItensEntrada";
            this.dtgItensEntrada.ReadOnly = true;
            this.dtgItensEntrada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItensEntrada.RowHeadersWidth = 25;
            this.dtgItensEntrada.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItensEntrada.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItensEntrada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItensEntrada.Size = new System.Drawing.Size(595, 220);
            this.dtgItensEntrada.StandardTab = true;
            this.dtgItensEntrada.TabIndex = 8;
            this.dtgItensEntrada.AddNewItem_User += new System.EventHandler(this.dtgItensEntrada_AddNewItem_User);
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            this.unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn.Width = 40;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdDataGridViewTextBoxColumn.Width = 80;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarDeUmaNFeToolStripMenuItem});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(182, 54);
            // 
            // copiarDeUmaNFeToolStripMenuItem
            // 
            this.copiarDeUmaNFeToolStripMenuItem.Name = "copiarDeUmaNFeToolStripMenuItem";
            this.copiarDeUmaNFeToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.copiarDeUmaNFeToolStripMenuItem.Text = "Copiar de uma NF-e";
            this.copiarDeUmaNFeToolStripMenuItem.Click += new System.EventHandler(this.copiarDeUmaNFeToolStripMenuItem_Click);
            // 
            // bdsTransferenciaSaidaItem
            // 
            this.bdsTransferenciaSaidaItem.DataMember = "Itens";
            this.bdsTransferenciaSaidaItem.DataSource = this.bdsTransferenciaSaida;
            this.bdsTransferenciaSaidaItem.SupportsSorting_User = true;
            // 
            // bdsTransferenciaSaida
            // 
            this.bdsTransferenciaSaida.DataSource = typeof(ClsTransferenciaSaidaFull);
            this.bdsTransferenciaSaida.SupportsSorting_User = true;
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(259, 84);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(33, 13);
            this.labelDefault10.TabIndex = 20;
            this.labelDefault10.Text = "Itens:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtUn);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.dupQtdAInserir);
            this.groupBoxDefault1.Controls.Add(this.chkEntradaDireta);
            this.groupBoxDefault1.Controls.Add(this.btnInserir);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(262, 326);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(595, 83);
            this.groupBoxDefault1.TabIndex = 9;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Adicionar item entrada:";
            // 
            // txtUn
            // 
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(204, 51);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(95, 20);
            this.txtUn.TabIndex = 2;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(172, 54);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "UN:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.EnabledAnteriorBusca = false;
            this.dupQtdAInserir.Location = new System.Drawing.Point(59, 51);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.ReadOnly = true;
            this.dupQtdAInserir.Size = new System.Drawing.Size(107, 20);
            this.dupQtdAInserir.TabIndex = 1;
            this.dupQtdAInserir.Text = "1";
            this.dupQtdAInserir.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtdAInserir.ValorPadrao_User = "0";
            this.dupQtdAInserir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtdAInserir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtdAInserir_KeyDown);
            // 
            // chkEntradaDireta
            // 
            this.chkEntradaDireta.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chkEntradaDireta.AutoSize = true;
            this.chkEntradaDireta.AutoState_User = true;
            this.chkEntradaDireta.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradaDireta.EnabledAnteriorBusca = false;
            this.chkEntradaDireta.Location = new System.Drawing.Point(497, 53);
            this.chkEntradaDireta.Name = "chkEntradaDireta";
            this.chkEntradaDireta.Size = new System.Drawing.Size(92, 17);
            this.chkEntradaDireta.TabIndex = 4;
            this.chkEntradaDireta.Text = "Entrada direta";
            this.chkEntradaDireta.UseVisualStyleBackColor = false;
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(425, 49);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(66, 23);
            this.btnInserir.TabIndex = 3;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 23);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 16;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(23, 54);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(30, 13);
            this.labelDefault7.TabIndex = 16;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(58, 19);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new System.Drawing.Size(531, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lblEsconderRecebimento);
            this.groupBoxDefault2.Controls.Add(this.lblEsconderTransmissao);
            this.groupBoxDefault2.Controls.Add(this.dateTimePickerDefault1);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.dateTimePickerDefault3);
            this.groupBoxDefault2.Controls.Add(this.dateTimePickerDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(262, -1);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(447, 82);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // lblEsconderRecebimento
            // 
            this.lblEsconderRecebimento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEsconderRecebimento.AutoState_User = false;
            this.lblEsconderRecebimento.BackColor = System.Drawing.Color.White;
            this.lblEsconderRecebimento.EnabledAnteriorBusca = false;
            this.lblEsconderRecebimento.Location = new System.Drawing.Point(302, 45);
            this.lblEsconderRecebimento.Name = "lblEsconderRecebimento";
            this.lblEsconderRecebimento.Size = new System.Drawing.Size(105, 14);
            this.lblEsconderRecebimento.TabIndex = 2;
            // 
            // lblEsconderTransmissao
            // 
            this.lblEsconderTransmissao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEsconderTransmissao.AutoState_User = true;
            this.lblEsconderTransmissao.BackColor = System.Drawing.Color.White;
            this.lblEsconderTransmissao.EnabledAnteriorBusca = false;
            this.lblEsconderTransmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsconderTransmissao.Location = new System.Drawing.Point(155, 45);
            this.lblEsconderTransmissao.Name = "lblEsconderTransmissao";
            this.lblEsconderTransmissao.Size = new System.Drawing.Size(105, 14);
            this.lblEsconderTransmissao.TabIndex = 1;
            this.lblEsconderTransmissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePickerDefault1
            // 
            this.dateTimePickerDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimePickerDefault1.AutoState_User = false;
            this.dateTimePickerDefault1.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsTransferenciaSaida, "DataHoraSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePickerDefault1.Enabled = false;
            this.dateTimePickerDefault1.EnabledAnteriorBusca = false;
            this.dateTimePickerDefault1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDefault1.Location = new System.Drawing.Point(6, 42);
            this.dateTimePickerDefault1.Name = "dateTimePickerDefault1";
            this.dateTimePickerDefault1.Size = new System.Drawing.Size(141, 20);
            this.dateTimePickerDefault1.TabIndex = 0;
            this.dateTimePickerDefault1.Value = new System.DateTime(2014, 3, 5, 12, 13, 49, 979);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 26);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(33, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "Data:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(297, 26);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(134, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Data confirm. recebimento:";
            this.ttpTransferencia.SetToolTip(this.labelDefault4, "Data/Hora de confirmação do recebimento");
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(150, 26);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(106, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Data de transmissão:";
            // 
            // dateTimePickerDefault3
            // 
            this.dateTimePickerDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimePickerDefault3.AutoState_User = false;
            this.dateTimePickerDefault3.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsTransferenciaSaida, "DataHoraConfirmacaoRecebimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePickerDefault3.Enabled = false;
            this.dateTimePickerDefault3.EnabledAnteriorBusca = false;
            this.dateTimePickerDefault3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDefault3.Location = new System.Drawing.Point(300, 42);
            this.dateTimePickerDefault3.Name = "dateTimePickerDefault3";
            this.dateTimePickerDefault3.Size = new System.Drawing.Size(141, 20);
            this.dateTimePickerDefault3.TabIndex = 2;
            this.dateTimePickerDefault3.Value = new System.DateTime(2014, 3, 5, 12, 13, 49, 979);
            // 
            // dateTimePickerDefault2
            // 
            this.dateTimePickerDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateTimePickerDefault2.AutoState_User = false;
            this.dateTimePickerDefault2.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsTransferenciaSaida, "DataHoraTransmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePickerDefault2.Enabled = false;
            this.dateTimePickerDefault2.EnabledAnteriorBusca = false;
            this.dateTimePickerDefault2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDefault2.Location = new System.Drawing.Point(153, 42);
            this.dateTimePickerDefault2.Name = "dateTimePickerDefault2";
            this.dateTimePickerDefault2.Size = new System.Drawing.Size(141, 20);
            this.dateTimePickerDefault2.TabIndex = 1;
            this.dateTimePickerDefault2.Value = new System.DateTime(2014, 3, 5, 12, 13, 49, 979);
            // 
            // cmbLoja
            // 
            this.cmbLoja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbLoja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLoja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLoja.AutoState_User = true;
            this.cmbLoja.BackColor = System.Drawing.SystemColors.Control;
            this.cmbLoja.DataSource = this.bdsLojas;
            this.cmbLoja.DisplayMember = "Descricao";
            this.cmbLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbLoja.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoja.EnabledAnteriorBusca = false;
            this.cmbLoja.FormattingEnabled = true;
            this.cmbLoja.Location = new System.Drawing.Point(12, 27);
            this.cmbLoja.Name = "cmbLoja";
            this.cmbLoja.ReadOnly_User = true;
            this.cmbLoja.Size = new System.Drawing.Size(231, 21);
            this.cmbLoja.TabIndex = 0;
            // 
            // bdsLojas
            // 
            this.bdsLojas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja);
            this.bdsLojas.SupportsSorting_User = true;
            this.bdsLojas.PositionChanged += new System.EventHandler(this.bdsLojas_PositionChanged);
            // 
            // mtbCnpj
            // 
            this.mtbCnpj.AutoState_User = true;
            this.mtbCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.mtbCnpj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransferenciaSaida, "Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mtbCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsTransferenciaSaida, "Cnpj", true));
            this.mtbCnpj.EnabledAnteriorBusca = false;
            this.mtbCnpj.Location = new System.Drawing.Point(12, 28);
            this.mtbCnpj.Mask = "AA,AAA,AAA/AAAA-99";
            this.mtbCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Cnpj;
            this.mtbCnpj.Name = "mtbCnpj";
            this.mtbCnpj.ReadOnly = true;
            this.mtbCnpj.Size = new System.Drawing.Size(192, 20);
            this.mtbCnpj.TabIndex = 3;
            this.mtbCnpj.TextSemMascara_User = "";
            this.mtbCnpj.Visible = false;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtObs);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(2, 165);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(254, 244);
            this.groupBoxDefault3.TabIndex = 7;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Obs.:";
            // 
            // txtObs
            // 
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransferenciaSaida, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(3, 16);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(248, 225);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // gbxDestino
            // 
            this.gbxDestino.AutoState_User = true;
            this.gbxDestino.Controls.Add(this.cmbLoja);
            this.gbxDestino.Controls.Add(this.mtbCnpj);
            this.gbxDestino.EnabledAnteriorBusca = false;
            this.gbxDestino.Location = new System.Drawing.Point(2, 94);
            this.gbxDestino.Name = "gbxDestino";
            this.gbxDestino.Size = new System.Drawing.Size(254, 65);
            this.gbxDestino.TabIndex = 6;
            this.gbxDestino.TabStop = false;
            // 
            // rdbLoja
            // 
            this.rdbLoja.AutoSize = true;
            this.rdbLoja.AutoState_User = true;
            this.rdbLoja.BackColor = System.Drawing.Color.Transparent;
            this.rdbLoja.Checked = true;
            this.rdbLoja.EnabledAnteriorBusca = false;
            this.rdbLoja.Location = new System.Drawing.Point(15, 90);
            this.rdbLoja.Name = "rdbLoja";
            this.rdbLoja.Size = new System.Drawing.Size(48, 17);
            this.rdbLoja.TabIndex = 4;
            this.rdbLoja.TabStop = true;
            this.rdbLoja.Text = "Loja:";
            this.rdbLoja.UseVisualStyleBackColor = false;
            this.rdbLoja.CheckedChanged += new System.EventHandler(this.rdbLoja_CheckedChanged);
            // 
            // rdbCNPJ
            // 
            this.rdbCNPJ.AutoSize = true;
            this.rdbCNPJ.AutoState_User = true;
            this.rdbCNPJ.BackColor = System.Drawing.Color.Transparent;
            this.rdbCNPJ.EnabledAnteriorBusca = false;
            this.rdbCNPJ.Location = new System.Drawing.Point(67, 90);
            this.rdbCNPJ.Name = "rdbCNPJ";
            this.rdbCNPJ.Size = new System.Drawing.Size(55, 17);
            this.rdbCNPJ.TabIndex = 5;
            this.rdbCNPJ.TabStop = true;
            this.rdbCNPJ.Text = "CNPJ:";
            this.rdbCNPJ.UseVisualStyleBackColor = false;
            // 
            // frmTransferenciaSaidaBusca
            // 
            this.frmTransferenciaSaidaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransferenciaSaidaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransferenciaSaidaBusca.ClientSize = new System.Drawing.Size(591, 386);
            this.frmTransferenciaSaidaBusca.FrmModeloBusca = null;
            this.frmTransferenciaSaidaBusca.FrmOwner = this;
            this.frmTransferenciaSaidaBusca.HelpKeyword_User = null;
            this.frmTransferenciaSaidaBusca.KeyPreview = true;
            this.frmTransferenciaSaidaBusca.Location = new System.Drawing.Point(0, 0);
            this.frmTransferenciaSaidaBusca.MinimumSize = new System.Drawing.Size(607, 425);
            this.frmTransferenciaSaidaBusca.Name = "frmTransferenciaSaidaBusca";
            this.frmTransferenciaSaidaBusca.ShowIcon = false;
            this.frmTransferenciaSaidaBusca.ShowInTaskbar = false;
            this.frmTransferenciaSaidaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTransferenciaSaidaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTransferenciaSaidaBusca.Tag = "";
            this.frmTransferenciaSaidaBusca.Text = "Buscar Transferência";
            this.frmTransferenciaSaidaBusca.Visible = false;
            this.frmTransferenciaSaidaBusca.btnInAltClick_user += new System.EventHandler(this.frmTransferenciaSaidaBusca_btnInAltClick_user);
            // 
            // btnTransmitir
            // 
            this.btnTransmitir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTransmitir.AutoState_User = false;
            this.btnTransmitir.EnabledAnteriorBusca = false;
            this.btnTransmitir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmitir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTransmitir.Location = new System.Drawing.Point(715, 13);
            this.btnTransmitir.Name = "btnTransmitir";
            this.btnTransmitir.Size = new System.Drawing.Size(69, 51);
            this.btnTransmitir.TabIndex = 50;
            this.btnTransmitir.Text = "Transmitir";
            this.btnTransmitir.UseVisualStyleBackColor = true;
            this.btnTransmitir.Click += new System.EventHandler(this.btnTransmitir_Click);
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGerarArquivo.AutoState_User = false;
            this.btnGerarArquivo.EnabledAnteriorBusca = false;
            this.btnGerarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarArquivo.Location = new System.Drawing.Point(715, 13);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(69, 51);
            this.btnGerarArquivo.TabIndex = 51;
            this.btnGerarArquivo.Text = "Gerar Arquivo";
            this.btnGerarArquivo.UseVisualStyleBackColor = true;
            this.btnGerarArquivo.Visible = false;
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Selecione diretório para salvar o arquivo";
            this.folderBrowserDialog.SelectedPath = "C:\\";
            // 
            // btnConfirmarTransferencia
            // 
            this.btnConfirmarTransferencia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirmarTransferencia.AutoState_User = false;
            this.btnConfirmarTransferencia.EnabledAnteriorBusca = false;
            this.btnConfirmarTransferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmarTransferencia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConfirmarTransferencia.Location = new System.Drawing.Point(715, 13);
            this.btnConfirmarTransferencia.Name = "btnConfirmarTransferencia";
            this.btnConfirmarTransferencia.Size = new System.Drawing.Size(69, 51);
            this.btnConfirmarTransferencia.TabIndex = 2;
            this.btnConfirmarTransferencia.Text = "Confirmar Transferência";
            this.btnConfirmarTransferencia.UseVisualStyleBackColor = true;
            this.btnConfirmarTransferencia.Visible = false;
            this.btnConfirmarTransferencia.Click += new System.EventHandler(this.btnConfirmarTransferencia_Click);
            // 
            // btnGerarOuAbrirNFe
            // 
            this.btnGerarOuAbrirNFe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGerarOuAbrirNFe.AutoState_User = false;
            this.btnGerarOuAbrirNFe.BackColor = System.Drawing.Color.Transparent;
            this.btnGerarOuAbrirNFe.Enabled_User = false;
            this.btnGerarOuAbrirNFe.EnabledAnteriorBusca = true;
            this.btnGerarOuAbrirNFe.GerarOuAbrir = true;
            this.btnGerarOuAbrirNFe.Image_User = ((System.Drawing.Image)(resources.GetObject("btnGerarOuAbrirNFe.Image_User")));
            this.btnGerarOuAbrirNFe.Location = new System.Drawing.Point(788, 13);
            this.btnGerarOuAbrirNFe.Name = "btnGerarOuAbrirNFe";
            this.btnGerarOuAbrirNFe.Size = new System.Drawing.Size(69, 51);
            this.btnGerarOuAbrirNFe.TabIndex = 3;
            this.btnGerarOuAbrirNFe.Click_User += new System.EventHandler(this.btnGerarOuAbrirNFe_Click_User);
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbStatus.AutoState_User = false;
            this.cmbStatus.BackColor = System.Drawing.SystemColors.Control;
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsTransferenciaSaida, "Status", true));
            this.cmbStatus.DataSource = this.bdsTransferenciaSaida;
            this.cmbStatus.DisplayMember = "Status";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbStatus.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.EnabledAnteriorBusca = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(55, 47);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.ReadOnly_User = true;
            this.cmbStatus.Size = new System.Drawing.Size(188, 21);
            this.cmbStatus.TabIndex = 1;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 51);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(40, 13);
            this.labelDefault1.TabIndex = 5;
            this.labelDefault1.Text = "Status:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDefault1.AutoState_User = false;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransferenciaSaida, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(55, 21);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(79, 20);
            this.textBoxDefault1.TabIndex = 0;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.labelDefault6);
            this.groupBoxDefault4.Controls.Add(this.labelDefault1);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault4.Controls.Add(this.cmbStatus);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(2, -1);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(254, 82);
            this.groupBoxDefault4.TabIndex = 0;
            this.groupBoxDefault4.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 24);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(43, 13);
            this.labelDefault6.TabIndex = 7;
            this.labelDefault6.Text = "Código:";
            // 
            // btnImpressao
            // 
            this.btnImpressao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnImpressao.AutoState_User = false;
            this.btnImpressao.EnabledAnteriorBusca = false;
            this.btnImpressao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImpressao.Location = new System.Drawing.Point(45, 419);
            this.btnImpressao.Name = "btnImpressao";
            this.btnImpressao.Size = new System.Drawing.Size(75, 25);
            this.btnImpressao.TabIndex = 52;
            this.btnImpressao.TabStop = false;
            this.btnImpressao.Text = "Impressão ...";
            this.btnImpressao.UseVisualStyleBackColor = true;
            this.btnImpressao.Click += new System.EventHandler(this.btnImpressao_Click);
            // 
            // btnConsultarStatus
            // 
            this.btnConsultarStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConsultarStatus.AutoState_User = false;
            this.btnConsultarStatus.EnabledAnteriorBusca = false;
            this.btnConsultarStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarStatus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConsultarStatus.Location = new System.Drawing.Point(715, 13);
            this.btnConsultarStatus.Name = "btnConsultarStatus";
            this.btnConsultarStatus.Size = new System.Drawing.Size(69, 51);
            this.btnConsultarStatus.TabIndex = 53;
            this.btnConsultarStatus.Text = "Consultar status";
            this.btnConsultarStatus.UseVisualStyleBackColor = true;
            this.btnConsultarStatus.Click += new System.EventHandler(this.btnConsultarStatus_Click);
            // 
            // FrmTransferenciaSaida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(860, 447);
            this.Controls.Add(this.btnImpressao);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.btnGerarOuAbrirNFe);
            this.Controls.Add(this.rdbLoja);
            this.Controls.Add(this.rdbCNPJ);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.gbxDestino);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.dtgItensEntrada);
            this.Controls.Add(this.labelDefault10);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnConsultarStatus);
            this.Controls.Add(this.btnTransmitir);
            this.Controls.Add(this.btnGerarArquivo);
            this.Controls.Add(this.btnConfirmarTransferencia);
            this.FrmModeloBusca = this.frmTransferenciaSaidaBusca;
            this.MinimumSize = new System.Drawing.Size(876, 486);
            this.Name = "FrmTransferenciaSaida";
            this.Tag = "";
            this.Text = "Saída";
            this.Controls.SetChildIndex(this.btnConfirmarTransferencia, 0);
            this.Controls.SetChildIndex(this.btnGerarArquivo, 0);
            this.Controls.SetChildIndex(this.btnTransmitir, 0);
            this.Controls.SetChildIndex(this.btnConsultarStatus, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.labelDefault10, 0);
            this.Controls.SetChildIndex(this.dtgItensEntrada, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.gbxDestino, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.rdbCNPJ, 0);
            this.Controls.SetChildIndex(this.rdbLoja, 0);
            this.Controls.SetChildIndex(this.btnGerarOuAbrirNFe, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnImpressao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensEntrada)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSaidaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSaida)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxDestino.ResumeLayout(false);
            this.gbxDestino.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
