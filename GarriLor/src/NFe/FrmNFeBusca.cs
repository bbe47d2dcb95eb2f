/*
 * Drives a search form for NF-e records, built on a base search form. The user sets filters with
 * checkboxes, number and series text boxes, model and origin combos, two period controls and a
 * recipient lookup. btnFiltrar_Click passes those filters to ClsNFe.Get, binds the result to
 * bdsNFe and then runs the base handler. FiltrarDefault clears every filter, fills number and
 * series from a "number/series" string and sets _filtrandoDefault while the base call runs; during
 * that time a filter click sends only number, series and company id. The recipient lookup handlers
 * fill or clear bdsDestinatario, whose Current item becomes the recipient filter.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.NFe;

namespace GarriLor.NFe
{
    public partial class FrmNFeBusca : FenvoVex.FrmModeloBusca
    {
        #region propriedades
        /// <summary>
        /// These filter properties have no storage of their own: each one reads and writes the
        /// Checked state of its checkbox, so setting one in code is the same as the user ticking
        /// the box.
        /// </summary>
        [DisplayName("[FiltroVerSomenteEmDigitacao]"), Description("O valor do filtro \"Ver somente Em Digitação\""), DefaultValue(false)]
        public bool FiltroVerSomenteEmDigitacao
        {
            set { chkEmDigitacao.Checked = value; }
            get { return chkEmDigitacao.Checked; }
        }
        [DisplayName("[FiltroVerSomenteAutorizada]"), Description("O valor do filtro \"Ver somente Autorizada\""), DefaultValue(false)]
        public bool FiltroVerSomenteAutorizada
        {
            set { chkAutorizada.Checked = value; }
            get { return chkAutorizada.Checked; }
        }
        /// <summary>
        /// The setter enables or disables the four situation checkboxes together, but the getter
        /// reads only chkEmDigitacao.Enabled. chkNaoConsultada and chkOffline stay editable
        /// whatever this is set to.
        /// </summary>
        [DisplayName("[FiltrosSituacao_ReadOnly]"), Description("Se o usuário poderá mudar os filtros referentes a situação da NF-e"), DefaultValue(false)]
        public bool FiltrosSituacao_ReadOnly
        {
            set
            {
                chkEmDigitacao.Enabled = !value;
                chkAutorizada.Enabled = !value;
                chkCancelada.Enabled = !value;
                chkDenegada.Enabled = !value;
            }
            get { return !chkEmDigitacao.Enabled; }
        }
        /// <summary>
        /// Maps only to uscPeriodo.Checked_User; uscPeriodoDtSaida is not affected by this
        /// property.
        /// </summary>
        [DisplayName("[FiltrarPorPeriodo]"), Description("Se será filtrado por período"), DefaultValue(true)]
        public bool FiltrarPorPeriodo { set => uscPeriodo.Checked_User = value; get => uscPeriodo.Checked_User; }
        #endregion propriedades

        #region atributos
        /// <summary>
        /// True only from just before base.FiltrarDefault runs until FiltrarDefault's finally
        /// block. While it is true, btnFiltrar_Click ignores every filter except number, series and
        /// company id.
        /// </summary>
        private Boolean _filtrandoDefault = false;
        /// <summary>
        /// Owns designer components; released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its DataSource is replaced on each filter with the collection returned by ClsNFe.Get.
        /// </summary>
        protected FenvoVex.Componentes.BindingSourceDefault bdsNFe;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        protected FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        protected FenvoVex.Componentes.CheckBoxDefault chkDenegada;
        protected FenvoVex.Componentes.CheckBoxDefault chkCancelada;
        protected FenvoVex.Componentes.CheckBoxDefault chkAutorizada;
        protected FenvoVex.Componentes.CheckBoxDefault chkEmDigitacao;
        protected FenvoVex.Componentes.TextBoxDefault txtNumero;
        protected FenvoVex.Componentes.ComboBoxDefault cmbOrigem;
        private FenvoVex.Componentes.DataGridViewBusca dtgNFe;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        /// <summary>
        /// Holds the single chosen recipient. btnFiltrar_Click casts its Current to
        /// INFeParticipante, which is null when nothing has been chosen.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDestinatario;
        /// <summary>
        /// Filled from GetPossiveisOrigensNFe in the constructors. cmbOrigem's SelectedItem is cast
        /// to ClsNFeFrameworkColumnDB when filtering.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsOrigem;
        private FenvoVex.Componentes.UserControlBusca uscBuscaDestinatario;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDestinatarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect13;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect14;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroNFeDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault razaoSocialDestinatarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault situacaoNFeStringDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colVersao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CFOPNaturezaOperacao;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect15;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect16;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect17;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        protected FenvoVex.Componentes.UserControlPeriodo uscPeriodoDtSaida;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect18;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect19;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect20;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect21;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect22;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect23;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect24;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect25;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect26;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect27;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect28;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect29;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect30;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect31;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect32;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect33;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect34;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect35;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect36;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect37;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect38;
        private FenvoVex.Componentes.LabelDefault labelDefault46;
        private FenvoVex.Componentes.ComboBoxDefault cmbModelo;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect39;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect40;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect41;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect42;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect43;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect44;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect45;
        private FenvoVex.Componentes.BindingSourceDefault bdsModelo;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect46;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect47;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect48;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect49;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect50;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect51;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault modeloDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroNFeDisplayDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Serie;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDisplayDestinatarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault situacaoNFeStringDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cFOPNaturezaOperacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect52;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect53;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect54;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect55;
        protected FenvoVex.Componentes.CheckBoxDefault chkNaoConsultada;
        protected FenvoVex.Componentes.CheckBoxDefault chkOffline;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect56;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect57;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect58;
        protected FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect59;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect60;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect61;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect62;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect63;
        #endregion atributos

        #region métodos construtores
        /// <summary>
        /// Runs the designer setup first so the combos and binding sources exist before they are
        /// loaded.
        /// </summary>
        public FrmNFeBusca()
          : base()
        {
            InitializeComponent();

            // The predicate is true for model values whose PermiteEmissaoAttribute reports
            // PermiteEmissao as false. The values ClsEnums.GetValues returns are boxed through
            // OfType<object> into the object array CarregarEnum receives.
            cmbModelo.CarregarEnum(typeof(NotaFiscal.EnumModeloNF), ClsEnums.GetValues<NotaFiscal.EnumModeloNF>(value => !ClsEnum.GetAttribute<NotaFiscal.PermiteEmissaoAttribute>(value).PermiteEmissao).OfType<object>().ToArray());
            // Starts with no model selected, so the filter sends a null model until the user picks
            // one.
            cmbModelo.SelectedIndex = -1;

            // When no framework instance exists, bdsOrigem stays unbound and the origin combo has
            // nothing to show.
            if (ClsNFeFramework.GetInstancia() != null)
            {
                bdsOrigem.DataSource = ClsNFeFramework.GetInstancia().GetPossiveisOrigensNFe();
                cmbOrigem.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Same setup as the public constructor, but it forwards an operation mode to the base
        /// form. The two bodies must be kept in step when either changes.
        /// </summary>
        protected FrmNFeBusca(FenvoVex.FrmModeloSimple.Eoperacao pOperacao)
          : base(pOperacao)
        {
            InitializeComponent();

            cmbModelo.CarregarEnum(typeof(NotaFiscal.EnumModeloNF), ClsEnums.GetValues<NotaFiscal.EnumModeloNF>(value => !ClsEnum.GetAttribute<NotaFiscal.PermiteEmissaoAttribute>(value).PermiteEmissao).OfType<object>().ToArray());
            cmbModelo.SelectedIndex = -1;

            if (ClsNFeFramework.GetInstancia() != null)
            {
                bdsOrigem.DataSource = ClsNFeFramework.GetInstancia().GetPossiveisOrigensNFe();
                cmbOrigem.SelectedIndex = -1;
            }
        }
        #endregion métodos construtores

        #region métodos
        /// <summary>
        /// Applies a quick search from a single string. The string is read as number, optionally
        /// followed by "/" and series, and every other filter is cleared first.
        /// </summary>
        public override void FiltrarDefault(String pValor)
        {
            try
            {
                LimparFiltros();

                // Example: "123/1" sets number "123" and series "1". "123" sets only the number,
                // so the series stays empty from LimparFiltros. Parts after the second "/" are
                // ignored. A null pValor throws on Split and ends in the catch below.
                var valores = pValor.Split('/');
                txtNumero.Text = valores[0];
                if (valores.Length > 1) txtSerie.Text = valores[1];

                // Set after the text boxes are filled and right before the base call, so any
                // filter click during that call takes the reduced query.
                _filtrandoDefault = true;
                base.FiltrarDefault(pValor);
            }
            catch (Exception ex)
            {
                // Any failure, including one from the base call, is shown to the user instead of
                // propagating.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Reset in finally so that, even after an exception, later manual filtering uses
                // the full set of filters again.
                _filtrandoDefault = false;
            }
        }
        /// <summary>
        /// Puts every filter back to its empty state: text cleared, both period controls off, all
        /// six situation boxes unticked, both combos unselected and no recipient. FiltrarDefault
        /// relies on this so no earlier filter leaks into a quick search.
        /// </summary>
        private void LimparFiltros()
        {
            txtNumero.Clear();
            txtSerie.Clear();
            uscPeriodo.Checked_User = false;
            uscPeriodoDtSaida.Checked_User = false;
            chkAutorizada.Checked = false;
            chkCancelada.Checked = false;
            chkDenegada.Checked = false;
            chkEmDigitacao.Checked = false;
            chkNaoConsultada.Checked = false;
            chkOffline.Checked = false;
            cmbModelo.SelectedIndex = -1;
            cmbOrigem.SelectedIndex = -1;
            // Null-conditional, so this also runs if the recipient binding source has not been
            // created.
            bdsDestinatario?.Clear();
        }
        /// <summary>
        /// Builds the query from the form's filters, binds its result and only then calls the base
        /// handler. If the query throws, the message is shown and the base handler is skipped.
        /// </summary>
        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_filtrandoDefault)
                {
                    // Reduced query: recipient, period, origin, exit period and model are passed
                    // as null, and all six situation flags as false. Only the number text, company
                    // id and series text narrow the search.
                    bdsNFe.DataSource = ClsNFe.Get(null, txtNumero.Text, null, null, null, false, false, false, false, false, false, ClsNFeFramework.GetInstancia().GetDadosEmpresa().GetId(), null, null, txtSerie.Text);
                }
                else
                {
                    // Full query. bdsDestinatario.Current is null with no recipient, which the
                    // reference cast passes through. The model's SelectedItem is tested first, so
                    // an empty combo sends null instead of casting SelectedValue. Example: with
                    // chkAutorizada ticked and the rest unticked, only the second situation flag
                    // is true.
                    bdsNFe.DataSource = ClsNFe.Get(null, txtNumero.Text, (INFeParticipante)bdsDestinatario.Current, uscPeriodo.Periodo_User, (ClsNFeFrameworkColumnDB)cmbOrigem.SelectedItem, chkEmDigitacao.Checked, chkAutorizada.Checked, chkCancelada.Checked, chkDenegada.Checked, chkNaoConsultada.Checked, chkOffline.Checked, ClsNFeFramework.GetInstancia().GetDadosEmpresa().GetId(), uscPeriodoDtSaida.Periodo_User, cmbModelo.SelectedItem == null ? null : (NotaFiscal.EnumModeloNF?)cmbModelo.SelectedValue, txtSerie.Text);
                }

                // Runs after bdsNFe has its new data, so anything the base form does next sees the
                // current results.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Replaces the lookup control's own search with the framework's recipient search. e.Cancel
        /// is set to true whether or not a recipient is then found.
        /// </summary>
        private void uscBuscaDestinatario_Buscando_User(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            e.Cancel = true;

            // When the search returns null, bdsDestinatario keeps whatever recipient it already
            // held.
            INFeParticipante pDestinatario = ClsNFeFramework.GetInstancia().BuscarDestinatarioNFe();

            if (pDestinatario != null)
            {
                bdsDestinatario.DataSource = pDestinatario;
                // ResetBindings(false) makes controls bound to bdsDestinatario reread the new
                // recipient without treating the schema as changed.
                bdsDestinatario.ResetBindings(false);
            }

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Removes the chosen recipient, so the next full filter passes a null recipient.
        /// </summary>
        private void uscBuscaDestinatario_Limpar_User(Object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bdsDestinatario.Clear();
            bdsDestinatario.ResetBindings(false);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens the chosen recipient through the framework instance. It does nothing when no
        /// recipient is bound.
        /// </summary>
        private void uscBuscaDestinatario_Visualizar_User(Object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsDestinatario.Current != null)
            {
                ClsNFeFramework.GetInstancia().VisualizarDestinatario((INFeParticipante)bdsDestinatario.Current);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Disposes designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion métodos
    }
}
