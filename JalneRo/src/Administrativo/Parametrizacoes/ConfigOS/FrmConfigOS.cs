/*
 * Edits the service-order settings: the lists of situations and of service types, the default
 * situation for each stage, printing, user authentication, price-change permissions and two HTML
 * texts. The constructor loads both lists and the shared ClsConfigOS instance and binds them to
 * grids, combos and editors, so edits go straight into those objects in memory. Grid add and
 * remove handlers change the lists and refresh the dependent combos, and removed items wait in
 * side lists. The save button validates the defaults and writes deletions, updates, inserts and
 * the config inside one PostgreSQL transaction, rolling back on any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.Padroes;
using Microsoft.ConsultingServices.HtmlEditor;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOS
{
    public class FrmConfigOS : FrmModeloSimple
    {
        /// <summary>
        /// Situations removed in the grid; each gets Delete on the next save, and the list is
        /// emptied only after every write of that save has run.
        /// </summary>
        List<ClsOSSituacao> _situacoesRemovidas = new List<ClsOSSituacao>();
        /// <summary>
        /// The loaded situation list that the grid and the three default-situation combos all read
        /// and edit directly.
        /// </summary>
        List<ClsOSSituacao> _situacoes;
        /// <summary>
        /// Service types removed in the grid, kept for Delete on save like the removed situations.
        /// </summary>
        List<ClsOSTipoAtendimento> _tiposAtendimentosRemovidos = new List<ClsOSTipoAtendimento>();
        /// <summary>
        /// The loaded service-type list shared by the grid and the default-type combo.
        /// </summary>
        List<ClsOSTipoAtendimento> _tiposAtendimento;

        private TabControlDefault tabControlDefault1;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private TabPageDefault tabPage3;
        private HtmlEditorControl hecTextoOS;
        private GroupBoxDefault groupBoxDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private DataGridViewChange dtgSituacoes;
        private BindingSourceDefault bdsSituacoes;
        private UserControlInAltDel userControlInAltDel1;
        private DataGridViewChange dtgTiposAtendimento;
        private UserControlInAltDel uscInAltDelItem;
        private BindingSourceDefault bdsTiposAtendimento;
        private BindingSourceDefault bdsConfigOS;
        private DataGridViewCheckBoxColumnDefault padraoDataGridViewCheckBoxColumn;
        private HtmlEditorControl hecTextoReciboEntrada;
        private ComboBoxDefault cmbTipoImpressaoOS;
        private LabelDefault labelDefault1;
        private GroupBoxDefault groupBoxDefault3;
        private ComboBoxDefault cmbSituacaoEncerradaPadrao;
        private LabelDefault labelDefault4;
        private ComboBoxDefault cmbSituacaoAprovadaPadrao;
        private LabelDefault labelDefault3;
        private ComboBoxDefault cmbSituacaoInicialPadrao;
        private LabelDefault labelDefault2;
        private GroupBoxDefault gbxSituacoes;
        private ComboBoxDefault cmbTipoAtendimentoPadrao;
        private LabelDefault labelDefault5;
        private BindingSourceDefault bdsSituacoesPadraoInicial;
        private BindingSourceDefault bdsSituacoesPadraoAprovada;
        private BindingSourceDefault bdsSituacoesPadraoEncerrada;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault Aprovada;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn1;
        private BindingSourceDefault bdsTiposAtendimentoPadrao;
        private GroupBoxDefault gbxPermissoes;
        private CheckBoxDefault chkPermiteAlterarPrecoVendaServico;
        private CheckBoxDefault chkPermiteAlterarPrecoVendaProduto;
        private GroupBoxDefault gbxFormaAutenticacaoUsuario;
        private ComboBoxDefault cmbFormaAutenticacaoServico;
        private ComboBoxDefault cmbFormaAutenticacaoOS;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private CheckBoxDefault chkExibirDetalhesServico;
        private GroupBoxDefault groupBoxDefault4;
        private System.ComponentModel.IContainer components = null;

        public FrmConfigOS() : base(FenvoVex.FrmModeloSimple.Eoperacao.Alt, JalneRo.Administrativo.Usuario.EnumModulo.adm_os)
        {
            // Runs before any control or data is built, so the check on the OS environment happens
            // first.
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis.OS);
            
            InitializeComponent();

            _situacoes = ClsOSSituacao.Get();
            _tiposAtendimento = ClsOSTipoAtendimento.Get();

            ClsConfigOS configOS = ClsConfigOS.GetInstancia();

            // Swaps each stored default for the instance in the freshly loaded list with the same
            // id, so the combos' SelectedItem binding finds it among their items and the == checks
            // on removal and save match; with no match Find returns null and the default is
            // cleared.
            if(configOS.SituacaoPadrao != null)
                configOS.SituacaoPadrao = _situacoes.Find(it => it.GetId() == configOS.SituacaoPadrao.GetId());

            if (configOS.SituacaoAprovada != null)
                configOS.SituacaoAprovada = _situacoes.Find(it => it.GetId() == configOS.SituacaoAprovada.GetId());

            if (configOS.SituacaoEncerrada != null)
                configOS.SituacaoEncerrada = _situacoes.Find(it => it.GetId() == configOS.SituacaoEncerrada.GetId());

            if (configOS.TipoAtendimentoPadrao != null)
                configOS.TipoAtendimentoPadrao = _tiposAtendimento.Find(it => it.GetId() == configOS.TipoAtendimentoPadrao.GetId());

            // The same list feeds several binding sources, each with its own current position, so
            // the three combos select independently while still showing the same items.
            bdsSituacoes.DataSource = _situacoes;
            bdsSituacoesPadraoInicial.DataSource = _situacoes;
            bdsSituacoesPadraoAprovada.DataSource = _situacoes;
            bdsSituacoesPadraoEncerrada.DataSource = _situacoes;

            bdsTiposAtendimento.DataSource = _tiposAtendimento;
            bdsTiposAtendimentoPadrao.DataSource = _tiposAtendimento;
            
            bdsConfigOS.DataSource = configOS;

            cmbFormaAutenticacaoOS.CarregarEnum(typeof(EnumFormaAutenticacaoUsuario));
            cmbFormaAutenticacaoServico.CarregarEnum(typeof(EnumFormaAutenticacaoUsuario));
            cmbTipoImpressaoOS.CarregarEnum(typeof(EnumTipoImpressaoOS));

            // Calls the handlers directly, with null arguments they never read, to clear and
            // reload every default combo once after binding.
            dtgTiposAtendimento_CellValueChanged(null, null);
            dtgSituacoes_CellValueChanged(null, null);
        }

        /// <summary>
        /// Reloads the three default-situation combos after the list changes, then re-reads each
        /// combo's value from the config.
        /// </summary>
        private void ResetBindingsSituacoesPadrao()
        {
            bdsSituacoesPadraoInicial.ResetBindings(false);
            bdsSituacoesPadraoAprovada.ResetBindings(false);
            bdsSituacoesPadraoEncerrada.ResetBindings(false);

            ResetComboBox(cmbSituacaoInicialPadrao);
            ResetComboBox(cmbSituacaoAprovadaPadrao);
            ResetComboBox(cmbSituacaoEncerradaPadrao);
        }

        private void ResetBindingsTipoAtendimentoPadrao()
        {
            bdsTiposAtendimentoPadrao.ResetBindings(false);
            ResetComboBox(cmbTipoAtendimentoPadrao);
        }

        /// <summary>
        /// Calls Reset on the shared config when the form closes, since the bindings wrote edits
        /// straight into that instance.
        /// </summary>
        private void FrmConfigOS_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClsConfigOS.GetInstancia().Reset();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            // Id 0 marks rows not yet saved; for ids 5, 0 and 7 the new list holds the 0 row and
            // the existing list holds 5 and 7.
            List<ClsOSSituacao> situacoesNovas = _situacoes.FindAll(it => it.GetId() == 0);
            List<ClsOSSituacao> situacoesJaAdicionadas = _situacoes.FindAll(it => it.GetId() != 0);

            List<ClsOSTipoAtendimento> tiposAtendimentoNovoss = _tiposAtendimento.FindAll(it => it.GetId() == 0);
            List<ClsOSTipoAtendimento> tiposAtendimentoJaAdicionadoss = _tiposAtendimento.FindAll(it => it.GetId() != 0);

            try
            {

                // The checks below run only when a config object is bound, and any failure jumps
                // to the catch before the transaction opens.
                if (bdsConfigOS.Current != null)
                {
                    if (bdsTiposAtendimento.Count == 0)
                        throw new Exception("Nenhum tipo de atendimento encontrado");

                    if (bdsSituacoes.Count == 0)
                        throw new Exception("Nenhuma situação encontrada");

                    if (((ClsConfigOS)bdsConfigOS.Current).TipoAtendimentoPadrao == null)
                        throw new Exception("Tipo de atendimento padrão não informado");

                    if (((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao == null)
                        throw new Exception("Situação inicial padrão não informada");

                    if (((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada == null)
                        throw new Exception("Situação aprovada padrão não informada");

                    if (((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada == null)
                        throw new Exception("Situação encerrada padrão não informada");

                    // Compares the three defaults pairwise with ==; for example, picking the same
                    // situation as Inicial and Encerrada raises this message.
                    if (((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao == ((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada ||
                        ((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao == ((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada ||
                        ((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada == ((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao ||
                        ((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada == ((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada ||
                        ((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada == ((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada ||
                        ((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada == ((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao)
                        throw new Exception("As situações padrões (Inicial,Aprovada,Encerrada) devem ser diferentes");

                    // The chosen approved default must have its Aprovada flag ticked in the
                    // situations grid.
                    if (!((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada.Aprovada)
                        throw new Exception("A situação aprovada padrão deve estar marcada como aprovada.");

                }

                // Opens a transaction on the shared connection; writes run in the order delete,
                // update, insert, first for situations and then for service types.
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery("BEGIN WORK;");

                _situacoesRemovidas.ForEach(it => it.Delete());
                situacoesJaAdicionadas.ForEach(it => it.Update(it));
                situacoesNovas.ForEach(it => it.Save());

                _tiposAtendimentosRemovidos.ForEach(it => it.Delete());
                tiposAtendimentoJaAdicionadoss.ForEach(it => it.Update(it));
                tiposAtendimentoNovoss.ForEach(it => it.Save());

                // Novo chooses between inserting the bound config and updating through the shared
                // instance.
                if (((ClsConfigOS)bdsConfigOS.Current).Novo)
                    ((ClsConfigOS)bdsConfigOS.Current).Save();
                else
                    ClsConfigOS.GetInstancia().Update(((ClsConfigOS)bdsConfigOS.Current));


                // Cleared before COMMIT and only after every write succeeded, so a failed save
                // keeps the pending deletions for the next attempt.
                _situacoesRemovidas.Clear();
                _tiposAtendimentosRemovidos.Clear();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery("COMMIT WORK;");

                // Runs only after COMMIT, so the setup steps refresh from data that is already
                // saved.
                MDI.RefreshEtapasConfiguracoesIniciais();


                // The base handler is reached only on a successful save.
                base.btnInAlt_Click(sender, e);

            }
            catch (Exception ex)
            {
                // Sets the new rows back to id 0, so a later save treats them as inserts again
                // even if Save gave them an id before the failure.
                situacoesNovas.ForEach(it => it.SetId(0));
                tiposAtendimentoNovoss.ForEach(it => it.SetId(0));

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery("ROLLBACK;");
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            // Restores the cursor after both the success path and the catch.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds a blank situation to the list and refreshes the grid and the default combos so the
        /// new row is offered everywhere.
        /// </summary>
        private void dtgSituacoes_AddNewItem_User(object sender, EventArgs e)
        {
            _situacoes.Add(new ClsOSSituacao());
            bdsSituacoes.ResetBindings(false);
            ResetBindingsSituacoesPadrao();
        }

        private void dtgSituacoes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Always cancels the grid's own removal; when the user confirms, the handler removes
            // the row from the list itself.
            e.Cancel = true;
            if (FrmMensagem.ShowMsg("Remover situação selecionada?", "Remover?", EnumMensagemButtons.SimNao, EnumMensagemIcon.Excluir) == EnumMensagemResult.Sim)
            {
                ClsOSSituacao situacao = (ClsOSSituacao)bdsSituacoes.Current;


                // Clears any default that points at the removed situation, so save then asks for a
                // new choice instead of keeping an item no longer in the list.
                if (((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao == situacao)
                    ((ClsConfigOS)bdsConfigOS.Current).SituacaoPadrao = null;

                if (((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada == situacao)
                    ((ClsConfigOS)bdsConfigOS.Current).SituacaoAprovada = null;

                if (((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada == situacao)
                    ((ClsConfigOS)bdsConfigOS.Current).SituacaoEncerrada = null;


                // The removed object moves to the pending-delete list and is only deleted from the
                // database on save.
                _situacoes.Remove(situacao);
                _situacoesRemovidas.Add(situacao);
                bdsSituacoes.ResetBindings(false);
                ResetBindingsSituacoesPadrao();
            }
        }

        /// <summary>
        /// Any cell edit, such as renaming a situation, refreshes the default combos so they show
        /// the new text.
        /// </summary>
        private void dtgSituacoes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ResetBindingsSituacoesPadrao();
        }

        /// <summary>
        /// Adds a blank service type and refreshes the grid and the default-type combo.
        /// </summary>
        private void dtgTiposAtendimento_AddNewItem_User(object sender, EventArgs e)
        {
            _tiposAtendimento.Add(new ClsOSTipoAtendimento());
            bdsTiposAtendimento.ResetBindings(false);
            ResetBindingsTipoAtendimentoPadrao();
        }

        /// <summary>
        /// Cancels the grid's removal and, once the user confirms, moves the type to the
        /// pending-delete list and clears it as the default if it was selected.
        /// </summary>
        private void dtgTiposAtendimento_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (FrmMensagem.ShowMsg("Remover tipo de atendimento selecionado?", "Remover?", EnumMensagemButtons.SimNao, EnumMensagemIcon.Excluir) == EnumMensagemResult.Sim)
            {
                ClsOSTipoAtendimento tipoAtendimento = (ClsOSTipoAtendimento)bdsTiposAtendimento.Current;
                _tiposAtendimento.Remove(tipoAtendimento);
                _tiposAtendimentosRemovidos.Add(tipoAtendimento);
                if (((ClsConfigOS)bdsConfigOS.Current).TipoAtendimentoPadrao == tipoAtendimento)
                    ((ClsConfigOS)bdsConfigOS.Current).TipoAtendimentoPadrao = null;

                bdsTiposAtendimento.ResetBindings(false);
                ResetBindingsTipoAtendimentoPadrao();
                // Refreshes the controls bound to the config so the cleared default shows as
                // empty.
                bdsConfigOS.ResetBindings(false);
            }
        }

        private void dtgTiposAtendimento_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ResetBindingsTipoAtendimentoPadrao();
        }

        /// <summary>
        /// Calls EstadoNormal from the base form each time the selected tab changes.
        /// </summary>
        private void tabControlDefault1_SelectedIndexChanged(object sender, EventArgs e)
        {
            EstadoNormal();
        }

        /// <summary>
        /// Acts only when the value really is an EnumTipoImpressaoOS, so a null value or a value of
        /// another type leaves the checkbox as it is.
        /// </summary>
        private void cmbTipoImpressaoOS_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbTipoImpressaoOS.SelectedValue != null && cmbTipoImpressaoOS.SelectedValue.GetType() == typeof(EnumTipoImpressaoOS))
            {
                // MiniImpressora disables the service-details checkbox and any other value enables
                // it; the bound value itself is not changed.
                if ((EnumTipoImpressaoOS)cmbTipoImpressaoOS.SelectedValue == EnumTipoImpressaoOS.MiniImpressora)
                    chkExibirDetalhesServico.Enabled = false;
                else
                    chkExibirDetalhesServico.Enabled = true;

            }
        }

        /// <summary>
        /// Clears the selection, then calls ReadValue on every binding so the combo shows the
        /// config's current item again; a null property leaves it empty.
        /// </summary>
        private static void ResetComboBox(ComboBoxDefault pComboBox)
        {
            pComboBox.SelectedIndex = -1;
            pComboBox.DataBindings.OfType<Binding>().ToList().ForEach(it => it.ReadValue());
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding sources, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Binds the combos, checkboxes and HTML editors to properties of bdsConfigOS with
        /// OnPropertyChanged, so each edit updates the config object at once, and attaches the add,
        /// remove and cell-change handlers to both grids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.hecTextoReciboEntrada = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            this.bdsConfigOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbTipoAtendimentoPadrao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsTiposAtendimentoPadrao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFormaAutenticacaoUsuario = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbFormaAutenticacaoServico = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbFormaAutenticacaoOS = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.gbxPermissoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPermiteAlterarPrecoVendaServico = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPermiteAlterarPrecoVendaProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgTiposAtendimento = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTiposAtendimento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelItem = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgSituacoes = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Aprovada = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.bdsSituacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkExibirDetalhesServico = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbTipoImpressaoOS = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbxSituacoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbSituacaoEncerradaPadrao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesPadraoEncerrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbSituacaoInicialPadrao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesPadraoInicial = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbSituacaoAprovadaPadrao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesPadraoAprovada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.tabPage3 = new FenvoVex.Componentes.TabPageDefault();
            this.hecTextoOS = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigOS)).BeginInit();
            this.tabControlDefault1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimentoPadrao)).BeginInit();
            this.gbxFormaAutenticacaoUsuario.SuspendLayout();
            this.gbxPermissoes.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTiposAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimento)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSituacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoes)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.gbxSituacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoEncerrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoAprovada)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 360);
            this.pnlDefault.Size = new System.Drawing.Size(648, 30);
            // 
            // hecTextoReciboEntrada
            // 
            this.hecTextoReciboEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hecTextoReciboEntrada.DataBindings.Add(new System.Windows.Forms.Binding("InnerHtml", this.bdsConfigOS, "TextoReciboEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hecTextoReciboEntrada.EnableVisualStyles = true;
            this.hecTextoReciboEntrada.InnerText = null;
            this.hecTextoReciboEntrada.Location = new System.Drawing.Point(6, 6);
            this.hecTextoReciboEntrada.Name = "hecTextoReciboEntrada";
            this.hecTextoReciboEntrada.Size = new System.Drawing.Size(623, 305);
            this.hecTextoReciboEntrada.TabIndex = 18;
            this.hecTextoReciboEntrada.ToolbarDock = System.Windows.Forms.DockStyle.Top;
            this.hecTextoReciboEntrada.ToolbarVisible = true;
            // 
            // bdsConfigOS
            // 
            this.bdsConfigOS.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigOS.ClsConfigOS);
            this.bdsConfigOS.SupportsSorting_User = true;
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tabPage1);
            this.tabControlDefault1.Controls.Add(this.tabPage2);
            this.tabControlDefault1.Controls.Add(this.tabPage3);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(2, 1);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(643, 355);
            this.tabControlDefault1.TabIndex = 0;
            this.tabControlDefault1.SelectedIndexChanged += new System.EventHandler(this.tabControlDefault1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.groupBoxDefault4);
            this.tabPage1.Controls.Add(this.gbxFormaAutenticacaoUsuario);
            this.tabPage1.Controls.Add(this.gbxPermissoes);
            this.tabPage1.Controls.Add(this.groupBoxDefault2);
            this.tabPage1.Controls.Add(this.groupBoxDefault1);
            this.tabPage1.Controls.Add(this.groupBoxDefault3);
            this.tabPage1.Controls.Add(this.gbxSituacoes);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(635, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.cmbTipoAtendimentoPadrao);
            this.groupBoxDefault4.Controls.Add(this.labelDefault1);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(3, 262);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(210, 61);
            this.groupBoxDefault4.TabIndex = 7;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Outros:";
            // 
            // cmbTipoAtendimentoPadrao
            // 
            this.cmbTipoAtendimentoPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoAtendimentoPadrao.AutoState_User = true;
            this.cmbTipoAtendimentoPadrao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoAtendimentoPadrao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigOS, "TipoAtendimentoPadrao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoAtendimentoPadrao.DataSource = this.bdsTiposAtendimentoPadrao;
            this.cmbTipoAtendimentoPadrao.DisplayMember = "Descricao";
            this.cmbTipoAtendimentoPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtendimentoPadrao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtendimentoPadrao.EnabledAnteriorBusca = false;
            this.cmbTipoAtendimentoPadrao.FormattingEnabled = true;
            this.cmbTipoAtendimentoPadrao.Location = new System.Drawing.Point(6, 34);
            this.cmbTipoAtendimentoPadrao.Name = "cmbTipoAtendimentoPadrao";
            this.cmbTipoAtendimentoPadrao.ReadOnly_User = false;
            this.cmbTipoAtendimentoPadrao.Size = new System.Drawing.Size(195, 21);
            this.cmbTipoAtendimentoPadrao.TabIndex = 1;
            this.bdsTiposAtendimentoPadrao.DataSource = typeof(JalneRo.Comercial.OS.TipoAtendimento.ClsOSTipoAtendimento);
            this.bdsTiposAtendimentoPadrao.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(3, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(143, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Tipo de atendimento padrão:";
            // 
            // gbxFormaAutenticacaoUsuario
            // 
            this.gbxFormaAutenticacaoUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxFormaAutenticacaoUsuario.AutoState_User = true;
            this.gbxFormaAutenticacaoUsuario.Controls.Add(this.cmbFormaAutenticacaoServico);
            this.gbxFormaAutenticacaoUsuario.Controls.Add(this.cmbFormaAutenticacaoOS);
            this.gbxFormaAutenticacaoUsuario.Controls.Add(this.labelDefault7);
            this.gbxFormaAutenticacaoUsuario.Controls.Add(this.labelDefault6);
            this.gbxFormaAutenticacaoUsuario.EnabledAnteriorBusca = false;
            this.gbxFormaAutenticacaoUsuario.Location = new System.Drawing.Point(0, 175);
            this.gbxFormaAutenticacaoUsuario.Name = "gbxFormaAutenticacaoUsuario";
            this.gbxFormaAutenticacaoUsuario.Size = new System.Drawing.Size(210, 87);
            this.gbxFormaAutenticacaoUsuario.TabIndex = 4;
            this.gbxFormaAutenticacaoUsuario.TabStop = false;
            this.gbxFormaAutenticacaoUsuario.Text = "Forma de autenticação do usuário:";
            // 
            // cmbFormaAutenticacaoServico
            // 
            this.cmbFormaAutenticacaoServico.AutoState_User = true;
            this.cmbFormaAutenticacaoServico.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbFormaAutenticacaoServico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigOS, "FormaAutenticacaoUsuarioServico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaAutenticacaoServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaAutenticacaoServico.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaAutenticacaoServico.EnabledAnteriorBusca = false;
            this.cmbFormaAutenticacaoServico.FormattingEnabled = true;
            this.cmbFormaAutenticacaoServico.Location = new System.Drawing.Point(58, 53);
            this.cmbFormaAutenticacaoServico.Name = "cmbFormaAutenticacaoServico";
            this.cmbFormaAutenticacaoServico.ReadOnly_User = false;
            this.cmbFormaAutenticacaoServico.Size = new System.Drawing.Size(146, 21);
            this.cmbFormaAutenticacaoServico.TabIndex = 3;
            // 
            // cmbFormaAutenticacaoOS
            // 
            this.cmbFormaAutenticacaoOS.AutoState_User = true;
            this.cmbFormaAutenticacaoOS.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbFormaAutenticacaoOS.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigOS, "FormaAutenticacaoUsuarioOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaAutenticacaoOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaAutenticacaoOS.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaAutenticacaoOS.EnabledAnteriorBusca = false;
            this.cmbFormaAutenticacaoOS.FormattingEnabled = true;
            this.cmbFormaAutenticacaoOS.Location = new System.Drawing.Point(58, 26);
            this.cmbFormaAutenticacaoOS.Name = "cmbFormaAutenticacaoOS";
            this.cmbFormaAutenticacaoOS.ReadOnly_User = false;
            this.cmbFormaAutenticacaoOS.Size = new System.Drawing.Size(146, 21);
            this.cmbFormaAutenticacaoOS.TabIndex = 2;
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 59);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(46, 13);
            this.labelDefault7.TabIndex = 1;
            this.labelDefault7.Text = "Serviço:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(27, 29);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(25, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "OS:";
            // 
            // gbxPermissoes
            // 
            this.gbxPermissoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPermissoes.AutoState_User = true;
            this.gbxPermissoes.Controls.Add(this.chkPermiteAlterarPrecoVendaServico);
            this.gbxPermissoes.Controls.Add(this.chkPermiteAlterarPrecoVendaProduto);
            this.gbxPermissoes.EnabledAnteriorBusca = false;
            this.gbxPermissoes.Location = new System.Drawing.Point(219, 264);
            this.gbxPermissoes.Name = "gbxPermissoes";
            this.gbxPermissoes.Size = new System.Drawing.Size(413, 59);
            this.gbxPermissoes.TabIndex = 10;
            this.gbxPermissoes.TabStop = false;
            this.gbxPermissoes.Text = "Permissões:";
            // 
            // chkPermiteAlterarPrecoVendaServico
            // 
            this.chkPermiteAlterarPrecoVendaServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPermiteAlterarPrecoVendaServico.AutoSize = true;
            this.chkPermiteAlterarPrecoVendaServico.AutoState_User = true;
            this.chkPermiteAlterarPrecoVendaServico.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteAlterarPrecoVendaServico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigOS, "PermiteAlterarPrecoVendaServico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteAlterarPrecoVendaServico.EnabledAnteriorBusca = false;
            this.chkPermiteAlterarPrecoVendaServico.Location = new System.Drawing.Point(94, 35);
            this.chkPermiteAlterarPrecoVendaServico.Name = "chkPermiteAlterarPrecoVendaServico";
            this.chkPermiteAlterarPrecoVendaServico.Size = new System.Drawing.Size(223, 17);
            this.chkPermiteAlterarPrecoVendaServico.TabIndex = 1;
            this.chkPermiteAlterarPrecoVendaServico.Text = "Permite alterar preço de venda do serviço";
            this.chkPermiteAlterarPrecoVendaServico.UseVisualStyleBackColor = false;
            // 
            // chkPermiteAlterarPrecoVendaProduto
            // 
            this.chkPermiteAlterarPrecoVendaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPermiteAlterarPrecoVendaProduto.AutoSize = true;
            this.chkPermiteAlterarPrecoVendaProduto.AutoState_User = true;
            this.chkPermiteAlterarPrecoVendaProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteAlterarPrecoVendaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigOS, "PermiteAlterarPrecoVendaProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteAlterarPrecoVendaProduto.EnabledAnteriorBusca = false;
            this.chkPermiteAlterarPrecoVendaProduto.Location = new System.Drawing.Point(94, 15);
            this.chkPermiteAlterarPrecoVendaProduto.Name = "chkPermiteAlterarPrecoVendaProduto";
            this.chkPermiteAlterarPrecoVendaProduto.Size = new System.Drawing.Size(225, 17);
            this.chkPermiteAlterarPrecoVendaProduto.TabIndex = 0;
            this.chkPermiteAlterarPrecoVendaProduto.Text = "Permite alterar preço de venda do produto";
            this.chkPermiteAlterarPrecoVendaProduto.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.userControlInAltDel1);
            this.groupBoxDefault2.Controls.Add(this.dtgTiposAtendimento);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(0, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(308, 163);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Tipos de atendimento:";
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(218, 135);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgTiposAtendimento;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 1;
            this.userControlInAltDel1.TabStop = false;
            // 
            // dtgTiposAtendimento
            // 
            this.dtgTiposAtendimento.AllowUserToAddRows = false;
            this.dtgTiposAtendimento.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTiposAtendimento.AllowUserToResizeRows = false;
            this.dtgTiposAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTiposAtendimento.AutoGenerateColumns = false;
            this.dtgTiposAtendimento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgTiposAtendimento.AutoState_User = true;
            this.dtgTiposAtendimento.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTiposAtendimento.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTiposAtendimento.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTiposAtendimento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgTiposAtendimento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTiposAtendimento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn1});
            this.dtgTiposAtendimento.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTiposAtendimento.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTiposAtendimento.DataSource = this.bdsTiposAtendimento;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTiposAtendimento.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTiposAtendimento.EnabledAnteriorBusca = false;
            this.dtgTiposAtendimento.Location = new System.Drawing.Point(6, 16);
            this.dtgTiposAtendimento.Name = "dtgTiposAtendimento";
            this.dtgTiposAtendimento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTiposAtendimento.RowHeadersWidth = 25;
            this.dtgTiposAtendimento.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTiposAtendimento.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTiposAtendimento.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTiposAtendimento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgTiposAtendimento.Size = new System.Drawing.Size(296, 117);
            this.dtgTiposAtendimento.StandardTab = true;
            this.dtgTiposAtendimento.TabIndex = 0;
            this.dtgTiposAtendimento.AddNewItem_User += new System.EventHandler(this.dtgTiposAtendimento_AddNewItem_User);
            this.dtgTiposAtendimento.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgTiposAtendimento_RowRemoving_User);
            this.dtgTiposAtendimento.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgTiposAtendimento_CellValueChanged);
            // 
            // descricaoDataGridViewTextBoxColumn1
            // 
            this.descricaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn1.FillWeight = 159.3909F;
            this.descricaoDataGridViewTextBoxColumn1.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn1.Name = "descricaoDataGridViewTextBoxColumn1";
            this.descricaoDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsTiposAtendimento
            // 
            this.bdsTiposAtendimento.DataSource = typeof(JalneRo.Comercial.OS.TipoAtendimento.ClsOSTipoAtendimento);
            this.bdsTiposAtendimento.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscInAltDelItem);
            this.groupBoxDefault1.Controls.Add(this.dtgSituacoes);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(315, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(318, 163);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Situações:";
            // 
            // uscInAltDelItem
            // 
            this.uscInAltDelItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelItem.AutoState_User = true;
            this.uscInAltDelItem.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelItem.EnabledAnteriorBusca = false;
            this.uscInAltDelItem.Location = new System.Drawing.Point(228, 135);
            this.uscInAltDelItem.Name = "uscInAltDelItem";
            this.uscInAltDelItem.Owner_User = this.dtgSituacoes;
            this.uscInAltDelItem.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelItem.TabIndex = 1;
            this.uscInAltDelItem.TabStop = false;
            // 
            // dtgSituacoes
            // 
            this.dtgSituacoes.AllowUserToAddRows = false;
            this.dtgSituacoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgSituacoes.AllowUserToResizeRows = false;
            this.dtgSituacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgSituacoes.AutoGenerateColumns = false;
            this.dtgSituacoes.AutoState_User = true;
            this.dtgSituacoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgSituacoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgSituacoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgSituacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgSituacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSituacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.Aprovada});
            this.dtgSituacoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgSituacoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgSituacoes.DataSource = this.bdsSituacoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgSituacoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgSituacoes.EnabledAnteriorBusca = false;
            this.dtgSituacoes.Location = new System.Drawing.Point(6, 16);
            this.dtgSituacoes.Name = "dtgSituacoes";
            this.dtgSituacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgSituacoes.RowHeadersWidth = 25;
            this.dtgSituacoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgSituacoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgSituacoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgSituacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgSituacoes.Size = new System.Drawing.Size(306, 117);
            this.dtgSituacoes.StandardTab = true;
            this.dtgSituacoes.TabIndex = 0;
            this.dtgSituacoes.AddNewItem_User += new System.EventHandler(this.dtgSituacoes_AddNewItem_User);
            this.dtgSituacoes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgSituacoes_RowRemoving_User);
            this.dtgSituacoes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgSituacoes_CellValueChanged);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 74.64341F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Aprovada
            // 
            this.Aprovada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Aprovada.DataPropertyName = "Aprovada";
            this.Aprovada.ExportarParaExcel = true;
            this.Aprovada.HeaderText = "Aprovada";
            this.Aprovada.Name = "Aprovada";
            this.Aprovada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Aprovada.Width = 78;
            // 
            // bdsSituacoes
            // 
            this.bdsSituacoes.DataSource = typeof(JalneRo.Comercial.OS.Situacao.ClsOSSituacao);
            this.bdsSituacoes.SupportsSorting_User = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.chkExibirDetalhesServico);
            this.groupBoxDefault3.Controls.Add(this.cmbTipoImpressaoOS);
            this.groupBoxDefault3.Controls.Add(this.labelDefault5);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(216, 173);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(155, 89);
            this.groupBoxDefault3.TabIndex = 5;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Impressão da OS:";
            // 
            // chkExibirDetalhesServico
            // 
            this.chkExibirDetalhesServico.AutoSize = true;
            this.chkExibirDetalhesServico.AutoState_User = true;
            this.chkExibirDetalhesServico.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirDetalhesServico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigOS, "ExibirDetalhesServico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirDetalhesServico.EnabledAnteriorBusca = false;
            this.chkExibirDetalhesServico.Location = new System.Drawing.Point(6, 57);
            this.chkExibirDetalhesServico.Name = "chkExibirDetalhesServico";
            this.chkExibirDetalhesServico.Size = new System.Drawing.Size(146, 17);
            this.chkExibirDetalhesServico.TabIndex = 18;
            this.chkExibirDetalhesServico.Text = "Exibir detalhes do serviço";
            this.chkExibirDetalhesServico.UseVisualStyleBackColor = false;
            // 
            // cmbTipoImpressaoOS
            // 
            this.cmbTipoImpressaoOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoImpressaoOS.AutoState_User = true;
            this.cmbTipoImpressaoOS.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoImpressaoOS.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigOS, "TipoImpressaoOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoImpressaoOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressaoOS.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressaoOS.EnabledAnteriorBusca = false;
            this.cmbTipoImpressaoOS.FormattingEnabled = true;
            this.cmbTipoImpressaoOS.Location = new System.Drawing.Point(6, 28);
            this.cmbTipoImpressaoOS.Name = "cmbTipoImpressaoOS";
            this.cmbTipoImpressaoOS.ReadOnly_User = false;
            this.cmbTipoImpressaoOS.Size = new System.Drawing.Size(143, 21);
            this.cmbTipoImpressaoOS.TabIndex = 3;
            this.cmbTipoImpressaoOS.SelectedValueChanged += new System.EventHandler(this.cmbTipoImpressaoOS_SelectedValueChanged);
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 14);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(31, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Tipo:";
            // 
            // gbxSituacoes
            // 
            this.gbxSituacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSituacoes.AutoState_User = true;
            this.gbxSituacoes.Controls.Add(this.cmbSituacaoEncerradaPadrao);
            this.gbxSituacoes.Controls.Add(this.cmbSituacaoInicialPadrao);
            this.gbxSituacoes.Controls.Add(this.labelDefault4);
            this.gbxSituacoes.Controls.Add(this.labelDefault2);
            this.gbxSituacoes.Controls.Add(this.cmbSituacaoAprovadaPadrao);
            this.gbxSituacoes.Controls.Add(this.labelDefault3);
            this.gbxSituacoes.EnabledAnteriorBusca = false;
            this.gbxSituacoes.Location = new System.Drawing.Point(377, 173);
            this.gbxSituacoes.Name = "gbxSituacoes";
            this.gbxSituacoes.Size = new System.Drawing.Size(256, 89);
            this.gbxSituacoes.TabIndex = 6;
            this.gbxSituacoes.TabStop = false;
            this.gbxSituacoes.Text = "Situações padrão:";
            // 
            // cmbSituacaoEncerradaPadrao
            // 
            this.cmbSituacaoEncerradaPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacaoEncerradaPadrao.AutoState_User = true;
            this.cmbSituacaoEncerradaPadrao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSituacaoEncerradaPadrao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigOS, "SituacaoEncerrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSituacaoEncerradaPadrao.DataSource = this.bdsSituacoesPadraoEncerrada;
            this.cmbSituacaoEncerradaPadrao.DisplayMember = "Descricao";
            this.cmbSituacaoEncerradaPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoEncerradaPadrao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoEncerradaPadrao.EnabledAnteriorBusca = false;
            this.cmbSituacaoEncerradaPadrao.FormattingEnabled = true;
            this.cmbSituacaoEncerradaPadrao.Location = new System.Drawing.Point(71, 63);
            this.cmbSituacaoEncerradaPadrao.Name = "cmbSituacaoEncerradaPadrao";
            this.cmbSituacaoEncerradaPadrao.ReadOnly_User = false;
            this.cmbSituacaoEncerradaPadrao.Size = new System.Drawing.Size(179, 21);
            this.cmbSituacaoEncerradaPadrao.TabIndex = 5;
            this.bdsSituacoesPadraoEncerrada.DataSource = typeof(JalneRo.Comercial.OS.Situacao.ClsOSSituacao);
            this.bdsSituacoesPadraoEncerrada.SupportsSorting_User = true;
            // 
            // cmbSituacaoInicialPadrao
            // 
            this.cmbSituacaoInicialPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacaoInicialPadrao.AutoState_User = true;
            this.cmbSituacaoInicialPadrao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSituacaoInicialPadrao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigOS, "SituacaoPadrao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSituacaoInicialPadrao.DataSource = this.bdsSituacoesPadraoInicial;
            this.cmbSituacaoInicialPadrao.DisplayMember = "Descricao";
            this.cmbSituacaoInicialPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoInicialPadrao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoInicialPadrao.EnabledAnteriorBusca = false;
            this.cmbSituacaoInicialPadrao.FormattingEnabled = true;
            this.cmbSituacaoInicialPadrao.Location = new System.Drawing.Point(71, 15);
            this.cmbSituacaoInicialPadrao.Name = "cmbSituacaoInicialPadrao";
            this.cmbSituacaoInicialPadrao.ReadOnly_User = false;
            this.cmbSituacaoInicialPadrao.Size = new System.Drawing.Size(179, 21);
            this.cmbSituacaoInicialPadrao.TabIndex = 1;
            this.bdsSituacoesPadraoInicial.DataSource = typeof(JalneRo.Comercial.OS.Situacao.ClsOSSituacao);
            this.bdsSituacoesPadraoInicial.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 66);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(59, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Encerrada:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(28, 18);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(37, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Inicial:";
            // 
            // cmbSituacaoAprovadaPadrao
            // 
            this.cmbSituacaoAprovadaPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacaoAprovadaPadrao.AutoState_User = true;
            this.cmbSituacaoAprovadaPadrao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSituacaoAprovadaPadrao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigOS, "SituacaoAprovada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSituacaoAprovadaPadrao.DataSource = this.bdsSituacoesPadraoAprovada;
            this.cmbSituacaoAprovadaPadrao.DisplayMember = "Descricao";
            this.cmbSituacaoAprovadaPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoAprovadaPadrao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoAprovadaPadrao.EnabledAnteriorBusca = false;
            this.cmbSituacaoAprovadaPadrao.FormattingEnabled = true;
            this.cmbSituacaoAprovadaPadrao.Location = new System.Drawing.Point(71, 39);
            this.cmbSituacaoAprovadaPadrao.Name = "cmbSituacaoAprovadaPadrao";
            this.cmbSituacaoAprovadaPadrao.ReadOnly_User = false;
            this.cmbSituacaoAprovadaPadrao.Size = new System.Drawing.Size(179, 21);
            this.cmbSituacaoAprovadaPadrao.TabIndex = 3;
            this.bdsSituacoesPadraoAprovada.DataSource = typeof(JalneRo.Comercial.OS.Situacao.ClsOSSituacao);
            this.bdsSituacoesPadraoAprovada.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(9, 42);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(56, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Aprovada:";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.hecTextoReciboEntrada);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(635, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Texto Recibo Entrada";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoState_User = true;
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.hecTextoOS);
            this.tabPage3.EnabledAnteriorBusca = false;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(635, 329);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Texto OS";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // hecTextoOS
            // 
            this.hecTextoOS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hecTextoOS.DataBindings.Add(new System.Windows.Forms.Binding("InnerHtml", this.bdsConfigOS, "TextoOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hecTextoOS.EnableVisualStyles = true;
            this.hecTextoOS.InnerText = null;
            this.hecTextoOS.Location = new System.Drawing.Point(6, 6);
            this.hecTextoOS.Name = "hecTextoOS";
            this.hecTextoOS.Size = new System.Drawing.Size(623, 305);
            this.hecTextoOS.TabIndex = 19;
            this.hecTextoOS.ToolbarDock = System.Windows.Forms.DockStyle.Top;
            this.hecTextoOS.ToolbarVisible = true;
            // 
            // FrmConfigOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(648, 390);
            this.Controls.Add(this.tabControlDefault1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(664, 429);
            this.Name = "FrmConfigOS";
            this.Text = "Configurações da Ordem de Serviço";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmConfigOS_FormClosed);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigOS)).EndInit();
            this.tabControlDefault1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimentoPadrao)).EndInit();
            this.gbxFormaAutenticacaoUsuario.ResumeLayout(false);
            this.gbxFormaAutenticacaoUsuario.PerformLayout();
            this.gbxPermissoes.ResumeLayout(false);
            this.gbxPermissoes.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgTiposAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimento)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSituacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoes)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxSituacoes.ResumeLayout(false);
            this.gbxSituacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoEncerrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesPadraoAprovada)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
