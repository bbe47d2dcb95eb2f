/*
 * Shows a read-only grid of calendar items; when the user opens a row, the current item is passed
 * to the owning calendar form's item double-click handler.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace JalneRo.Calendar
{
    public partial class FrmCalendarItens : FrmModeloSimple
    {
        private FrmCalendar _owner;
        public FrmCalendarItens(string pText, System.Collections.Generic.List<ClsConfigCalendarItem> pItens, FrmCalendar pOwner) : base(Eoperacao.ELeitura)
        {
            InitializeComponent();
            GetBtnInAlt().Enabled = false;
            bdsCalendarItens.DataSource = pItens;
            this.Text += " - " + pText;
            _owner = pOwner;
        }

        private void dataGridViewChange1_UpdateItem_User(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so nothing is forwarded.
            if (bdsCalendarItens.Current != null)
            {
                CalendarItemEventArgs cv = new CalendarItemEventArgs((ClsConfigCalendarItem)bdsCalendarItens.Current);
                _owner.calendar_ItemDoubleClick(sender, cv);
            }
        }
    }
}
