/*
 * A period filter made of a check box and two date pickers. The check box enables or disables both
 * pickers, and PeriodoObrigatorio_User can lock it checked. Date and format properties pass
 * straight through to the pickers: format writes go to both pickers, while reads come from the
 * initial one. The check box's CheckedChanged and the initial picker's ValueChanged are forwarded
 * to one user handler each, with this control as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Filtro de período: uma caixa "usar período" com o título (Text_User) e as datas inicial e
    /// final. Ao carregar, o período começa no dia de hoje (00:00:00 a 23:59:59); o form define
    /// outras datas depois disso.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("chkUsarPeriodoCheckedChanged_User")]
    public partial class UserControlPeriodo : UserControlDefault
    {
        /// <summary>
        /// Each holds at most one handler, set by the custom event accessors below, and stays null
        /// until one is added.
        /// </summary>
        private EventHandler _chkUsarPeriodoCheckedChanged_User;
        private EventHandler _dtpDataInicialValueChanged_User;
        private bool _periodoObrigatorio_User;

        public UserControlPeriodo()
        {
            InitializeComponent();
        }

        #region Eventos

        [Description("Evento executado quando a caixa de usar período é marcada ou desmarcada")]
        [DisplayName("[chkUsarPeriodoCheckedChanged_User]")]
        public event EventHandler chkUsarPeriodoCheckedChanged_User
        {
            // Adding a second handler replaces the first. Removing any handler clears the stored
            // one.
            add { _chkUsarPeriodoCheckedChanged_User = value; }
            remove { _chkUsarPeriodoCheckedChanged_User = null; }
        }

        [Description("Evento executado quando a data inicial é alterada")]
        [DisplayName("[dtpDataInicialValueChanged_User]")]
        public event EventHandler dtpDataInicialValueChanged_User
        {
            add { _dtpDataInicialValueChanged_User = value; }
            remove { _dtpDataInicialValueChanged_User = null; }
        }

        #endregion

        #region Propriedades

        [Description("O título do período")]
        [DisplayName("[Text_User]")]
        public string Text_User
        {
            get { return chkUsarPeriodo.Text; }
            set { chkUsarPeriodo.Text = value; }
        }

        [Description("Se o período será utilizado")]
        [DisplayName("[Checked_User]")]
        public bool Checked_User
        {
            get { return chkUsarPeriodo.Checked; }
            // While the period is mandatory, writing false still stores true, so the box cannot be
            // unchecked from code.
            set { chkUsarPeriodo.Checked = value || _periodoObrigatorio_User; }
        }

        [Description("Se o período é obrigatório: a caixa fica sempre marcada")]
        [DisplayName("[PeriodoObrigatorio_User]")]
        public bool PeriodoObrigatorio_User
        {
            get { return _periodoObrigatorio_User; }
            set
            {
                _periodoObrigatorio_User = value;
                // With AutoCheck false, clicks no longer toggle the box. Setting the property back
                // to false re-enables clicks but leaves the box checked.
                chkUsarPeriodo.AutoCheck = !value;
                if (value)
                {
                    // If the box was unchecked, checking it raises CheckedChanged. That re-enables
                    // the pickers and calls the user handler.
                    chkUsarPeriodo.Checked = true;
                }
            }
        }

        [DisplayName("[DataInicial_User]")]
        public DateTime DataInicial_User
        {
            get { return dtpDataInicial.Value; }
            set { dtpDataInicial.Value = value; }
        }

        [DisplayName("[DataFinal_User]")]
        public DateTime DataFinal_User
        {
            get { return dtpDataFinal.Value; }
            set { dtpDataFinal.Value = value; }
        }

        /// <summary>
        /// Um novo ClsPeriodo com as datas do controle; alterar o objeto devolvido não altera o
        /// controle.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClsPeriodo Periodo_User
        {
            // Both pickers are read at the moment of the call, so two reads can give different
            // periods if the dates change in between.
            get { return new ClsPeriodo(DataInicial_User, DataFinal_User); }
        }

        [DisplayName("[Format_User]")]
        [DefaultValue(DateTimePickerFormat.Short)]
        public DateTimePickerFormat Format_User
        {
            get { return dtpDataInicial.Format; }
            // The getter reads only the initial picker. The setter writes both so that the two
            // pickers display dates the same way.
            set
            {
                dtpDataInicial.Format = value;
                dtpDataFinal.Format = value;
            }
        }

        [DisplayName("[CustomFormat_User]")]
        public string CustomFormat_User
        {
            get { return dtpDataInicial.CustomFormat; }
            set
            {
                dtpDataInicial.CustomFormat = value;
                dtpDataFinal.CustomFormat = value;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // The designer keeps the dates it had when the form was drawn; at run time the period
            // starts as the whole current day, before the parent form's own Load sets its dates.
            if (!DesignMode)
            {
                DataInicial_User = DateTime.Today;
                // Today at 00:00:00 plus one day minus one second gives 23:59:59 of the same day,
                // so the final date covers the whole day.
                DataFinal_User = DateTime.Today.AddDays(1).AddSeconds(-1);
            }
            // Needed because the designer sets Checked before attaching the CheckedChanged
            // handler. Until this call, the pickers' Enabled does not follow the box.
            AtualizarEnabledDatas();
            base.OnLoad(e);
        }

        private void AtualizarEnabledDatas()
        {
            // Both pickers share the box's state, so an unchecked period leaves neither date
            // editable.
            dtpDataInicial.Enabled = chkUsarPeriodo.Checked;
            dtpDataFinal.Enabled = chkUsarPeriodo.Checked;
        }

        private void chkUsarPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarEnabledDatas();
            // The pickers are updated before the user handler runs, so the handler sees the new
            // Enabled state.
            _chkUsarPeriodoCheckedChanged_User?.Invoke(this, e);
        }

        private void dtpDataInicial_ValueChanged(object sender, EventArgs e)
        {
            // Only the initial date is forwarded. Changes to the final date raise no user event.
            _dtpDataInicialValueChanged_User?.Invoke(this, e);
        }
    }
}
