/*
 * Shows a calendar of accounts payable, accounts receivable, birthdays and employee items over a
 * chosen date range, driven by the ClsConfigCalendar that bdsCalendar holds as its current item.
 * Changes to the month view selection, the view combo or the filter checkboxes all end in
 * monthView1_SelectionChanged, which passes the range to the configuration and reloads the
 * calendar through PlaceItems. Double-clicking an item opens the matching editing form, and saves
 * from those forms mark the range as altered and trigger the same reload. The aux flag keeps
 * checkbox handlers quiet while the constructor applies stored settings, and the configuration is
 * saved when the form closes.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace JalneRo.Calendar
{
    public partial class FrmCalendar : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Form title captured once in the constructor, so ItemSelected can rebuild the title as
        /// base plus item text without the item names piling up.
        /// </summary>
        private string _text;
        /// <summary>
        /// Guard read by the checkbox handlers. While it is false they skip their work, which lets
        /// the constructor set the checkboxes from the stored configuration without writing back or
        /// reloading.
        /// </summary>
        private bool aux = true;
        /// <summary>
        /// Applies the given configuration to the calendar and the checkboxes, binds it to
        /// bdsCalendar, fills the view combo from the Visualizacoes enum and selects the current
        /// month. The steps must stay between aux = false and aux = true so the Checked assignments
        /// do not fire the filter handlers.
        /// </summary>
        public FrmCalendar(ClsConfigCalendar pConfigCalendar)
            : base((FrmModeloSimple.Eoperacao)FrmModeloSimple.Eoperacao.pesquisar, EnumModulo.adm_calendario)
        {
            InitializeComponent();            

            this.GetBtnInAlt().Enabled = false;
            aux = false;

            //Carregar configuracoes
            if (pConfigCalendar != null)
                pConfigCalendar.SetCalendar(this.calendar);                      

            // Each checkbox mirrors one configuration flag. With aux false, these assignments
            // change only the UI, not the configuration.
            chkAniversarios.Checked = pConfigCalendar.ExibirAniversarios;
            chkContasPagar.Checked = pConfigCalendar.ExibirCtaPagar;
            chkContasReceber.Checked = pConfigCalendar.ExibirCtaReceber;
            chkAbrirAoIniciar.Checked = pConfigCalendar.AbrirLogin;
            chkAtivos.Checked = pConfigCalendar.CtaAtivas;
            chkAgrupadas.Checked = pConfigCalendar.CtaAgrupadas;

            // From here on, every handler reads and writes the configuration through
            // bdsCalendar.Current, cast back to ClsConfigCalendar.
            bdsCalendar.DataSource = pConfigCalendar;            

            this.comboBoxDefault1.CarregarEnum(ClsConfigCalendar.Visualizacoes.quatro_dias.GetType());

            _text = Text;
            calendar.TimeUnitsOffset = -2400;
            // Setting index 1 runs comboBoxDefault1_SelectedIndexChanged, which falls to its
            // default (four-day) branch. The two lines after it then switch the month view to
            // Month mode for today, so the month is the final selection. That selection change is
            // what first sets the view range on the configuration.
            comboBoxDefault1.SelectedIndex = 1;
            monthView.SelectionMode = MonthView.MonthViewSelection.Month;
            monthView.SelectMonth(DateTime.Now);            
            aux = true;

            // Loads the items once more for the range now held by the configuration.
            PlaceItems();
        }
        /// <summary>
        /// Default entry point, which loads the configuration through ClsConfigCalendar.Get().
        /// </summary>
        public FrmCalendar() :
            this(ClsConfigCalendar.Get()) {}

        /// <summary>
        /// Replaces every calendar item with the current configuration's Itens. Those items reflect
        /// whatever range and flags were last set on the configuration, so callers update the
        /// configuration first, as monthView1_SelectionChanged does.
        /// </summary>
        public void PlaceItems()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;            
            //Preenche as datas de exibição
            calendar.Items.Clear();
            calendar.Items.AddRange(((ClsConfigCalendar)bdsCalendar.Current).Itens);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens a non-modal window with the items of one whole day. For a day D the range passed
        /// runs from D at 00:00:00 to D at 23:59:59, and the filters are the current configuration
        /// flags.
        /// </summary>
        private void ExibirTodosItens(DateTime pDia)
        {
            //Exibir todos os itens do dia
            FrmCalendarItens frm = new FrmCalendarItens
                (pDia.ToShortDateString(),
                ClsConfigCalendarItem.Get(calendar,
                pDia.Date,
                pDia.Date.Add(new TimeSpan(23, 59, 59)),
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirCtaPagar,
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirCtaReceber,
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirAniversarios,
                ((ClsConfigCalendar)bdsCalendar.Current).CtaAtivas,
                ((ClsConfigCalendar)bdsCalendar.Current).CtaAgrupadas),
                this);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Central reload path. It stores the month view's start and end in the configuration and
        /// refreshes bound controls with ResetBindings(false), which updates values without a
        /// schema change. It then rebuilds the items. The checkbox handlers and the save callbacks
        /// call it directly to force a reload.
        /// </summary>
        private void monthView1_SelectionChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            ((ClsConfigCalendar)bdsCalendar.Current).SetViewRange(monthView.SelectionStart, monthView.SelectionEnd);
            bdsCalendar.ResetBindings(false);

            PlaceItems();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Index 0 is day, 2 is week and 3 is month; index 1 and any other value use the four-day
        /// view. Each branch changes the month view selection, which in turn raises
        /// SelectionChanged and reloads the items.
        /// </summary>
        private void comboBoxDefault1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxDefault1.SelectedIndex)
            {
                case 0:  //dia
                    monthView.SelectionMode = MonthView.MonthViewSelection.Manual;

                    //Alterar o range de data
                    if (DateTime.Now > monthView.SelectionEnd)
                    {
                        monthView.SelectionEnd = DateTime.Now;
                        monthView.SelectionStart = DateTime.Now;
                    }
                    else
                    {
                        monthView.SelectionStart = DateTime.Now;
                        monthView.SelectionEnd = DateTime.Now;
                    }
                    break;
                case 2: //Semana
                    monthView.SelectionMode = MonthView.MonthViewSelection.Week;
                    monthView.SelectWeek( DateTime.Now );
                    break;
                case 3: //Mes
                    monthView.SelectionMode = MonthView.MonthViewSelection.Month;
                    monthView.SelectMonth(DateTime.Now);
                    break;
                // The four days run from yesterday to two days ahead. If today is a Wednesday,
                // WorkWeekStart becomes Tuesday and WorkWeekEnd Friday, which is four days.
                default: //4 dias
                    monthView.SelectionMode = MonthView.MonthViewSelection.WorkWeek;
                    monthView.WorkWeekEnd = DateTime.Now.AddDays(2).DayOfWeek;
                    monthView.WorkWeekStart = DateTime.Now.AddDays(-1).DayOfWeek;

                    // Same ordering as the day case, so start never passes end while the two
                    // values change.
                    if (DateTime.Now > monthView.SelectionEnd)
                    {
                        monthView.SelectionEnd = DateTime.Now.AddDays(2);
                        monthView.SelectionStart = DateTime.Now.AddDays(-1);
                    }
                    else
                    {
                        monthView.SelectionStart = DateTime.Now.AddDays(-1);
                        monthView.SelectionEnd = DateTime.Now.AddDays(2);
                    }
                    break;
            }
        }
        /// <summary>
        /// Shows the selected item's text after the saved base title.
        /// </summary>
        private void calendar1_ItemSelected(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            Text = _text + " - " + e.Item.Text;
        }

        /// <summary>
        /// Stores the "open with the system" choice and saves the configuration. Any exception is
        /// swallowed, so a failed save never stops the form from closing.
        /// </summary>
        private void FrmCalendar_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bdsCalendar != null && bdsCalendar.Current != null)
            {
                try
                {
                    ((ClsConfigCalendar)bdsCalendar.Current).AbrirLogin = chkAbrirAoIniciar.Checked;
                    ((ClsConfigCalendar)bdsCalendar.Current).SaveOrUpdate();
                }
                catch { }
            }
        }

        /// <summary>
        /// Shared by the payables, receivables and birthday checkboxes. Whichever one fired, all
        /// three flags are copied to the configuration and the items are reloaded. Position &gt; -1
        /// means bdsCalendar has a current item to write to.
        /// </summary>
        private void chkContasPagar_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsCalendar.Position > -1 && aux == true)
            {
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirAniversarios = chkAniversarios.Checked;
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirCtaPagar = chkContasPagar.Checked;
                ((ClsConfigCalendar)bdsCalendar.Current).ExibirCtaReceber = chkContasReceber.Checked;
                monthView1_SelectionChanged(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Switches to the day view first. That branch selects today, and the lines after it then
        /// overwrite the selection with the clicked day, so the clicked day is what stays shown.
        /// </summary>
        private void calendar_DayHeaderClick(object sender, CalendarDayEventArgs e)
        {
            this.comboBoxDefault1.SelectedIndex = 0;
            this.calendar.SetViewRange(e.CalendarDay.Date, e.CalendarDay.Date);
            this.monthView.SelectionStart = e.CalendarDay.Date;
            this.monthView.SelectionEnd = e.CalendarDay.Date;
        }

        /// <summary>
        /// Cancelling every creation stops new items being made directly on the calendar.
        /// </summary>
        private void calendar_ItemCreating(object sender, CalendarItemCancelEventArgs e)
        {
            e.Cancel = true;
        }
        private void calendar_DayBodyDoubleClick(object sender, CalendarDayEventArgs e)
        {
            if (e.CalendarDay.OverflowEnd)
            {
                MessageBox.Show("Exibir todos os itens");
            }
        }
        /// <summary>
        /// Only the first selected item is used, because the loop breaks at once. The check on
        /// SelectedElementStart is separate, so a selected item and a selected day element can each
        /// open a window.
        /// </summary>
        private void visualizarTodosDesteDiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                foreach (CalendarItem item in calendar.GetSelectedItems())
                {
                    ExibirTodosItens(item.StartDate);
                    break;
                }
                if (calendar.SelectedElementStart != null)
                    ExibirTodosItens(calendar.SelectedElementStart.Date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Items come from the configuration's Itens and are cast to ClsConfigCalendarItem to read
        /// their type and tags. Any exception, including the one thrown for an unknown type, is
        /// shown as a warning and the cursor is reset.
        /// </summary>
        public void calendar_ItemDoubleClick(object sender, CalendarItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var item = (ClsConfigCalendarItem)e.Item;
                switch (item.GetTipo())
                {                    
                    case ClsConfigCalendarItem.CalendarTipoItem.ctaPagar:
                    case ClsConfigCalendarItem.CalendarTipoItem.ctaReceber:

                        {
                            //Agrupadas ?
                            if (item.QtdAgrupamentos>0)
                            {
                                ClsLancamentoFull lanc = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Now, item.valorAgrupado, "", ""), null, null, null, false);
                                foreach (ClsContasPagarOuReceber conta in item._tags)
                                {
                                    if (conta.Ativo)
                                    {
                                        // The module access check runs once per active account,
                                        // before that account's source line is added.
                                        ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_lancamento_simples);
                                        TiposLancamentoFonte tipo = TiposLancamentoFonte.parcelaPositiva;
                                        if (item.GetTipo() == ClsConfigCalendarItem.CalendarTipoItem.ctaPagar)
                                            tipo = TiposLancamentoFonte.parcelaNegativa;

                                        lanc.Fonte.Add(new ClsLancamentoFonte(0, conta.GetPcDestino(), conta.FonteDesc, conta.Valor, tipo, conta.GetId(), "", lanc));
                                    }
                                }
                                //ABRIR TELA
                                if (((System.Collections.Generic.List<DaldeVio.Financeiro.Lancamento.ClsLancamentoFonte>)lanc.Fonte).Count > 0)
                                {
                                    lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, item.valorAgrupado, DateTime.Now, "", ClsFinanceiroAdm.GetInstancia().GetDinheiro(), "", "", false, false, lanc));
                                    var frm = new FrmLancamento(lanc);
                                    frm.SetHabilitarSalvarEstadoNovo(true);
                                    frm.ShowDialog();
                                    ((ClsConfigCalendar)bdsCalendar.Current).rangeAltered = true;
                                    monthView1_SelectionChanged(sender, e);
                                }
                            }
                            else
                            {
                                //Uma só
                                ClsContasPagarOuReceber conta = (ClsContasPagarOuReceber)item._tags[0];
                                // A single account uses _tags[0]. An inactive account opens
                                // nothing.
                                if (conta.Ativo)
                                {
                                    ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_lancamento_simples);
                                    ClsLancamentoFull lanc = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Now, conta.Valor, "", ""), null, null, null, true);
                                    TiposLancamentoFonte tipo = TiposLancamentoFonte.parcelaPositiva;
                                    if (item.GetTipo() == ClsConfigCalendarItem.CalendarTipoItem.ctaPagar)
                                        tipo = TiposLancamentoFonte.parcelaNegativa;

                                    lanc.Fonte.Add(new ClsLancamentoFonte(0, conta.GetPcDestino(), conta.FonteDesc, conta.Valor, tipo, conta.GetId(), "", lanc));
                                    lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, conta.Valor, DateTime.Now, "", ClsFinanceiroAdm.GetInstancia().GetDinheiro(), "", "", false, false, lanc));

                                    //ABRIR TELA
                                    var frm = new FrmLancamentoSimples(lanc);
                                    // This form is non-modal, so the reload happens through the
                                    // save callback rather than after the form returns.
                                    frm.OnSalvedOrUpdated += frm_OnSalvedOrUpdated;
                                    frm.MdiParent = this.MdiParent;
                                    frm.Show();
                                    // Puts the focus on the value field with its text selected,
                                    // ready to be overwritten.
                                    frm.txtValor.Focus();
                                    frm.txtValor.SelectAll();
                                }
                            }
                        }
                        break;                    
                    case ClsConfigCalendarItem.CalendarTipoItem.aniverCliente:
                    case ClsConfigCalendarItem.CalendarTipoItem.aniverParticipante:
                        {
                            // For birthday items, _tags[0] holds the record id as a long.
                            long id = (long)item._tags[0];
                            ClsClienteFull clien = ClsClienteFull.GetById(id);

                            var frm = new Cadastros.Cliente.FrmCliente(clien, true);
                            frm.btnConfirmarClick_User += (object sender1, EventArgs e1) =>
                            {
                            };
                            frm.ShowDialog();
                        }
                        break;
                    case ClsConfigCalendarItem.CalendarTipoItem.funcionario:
                        {
                            long id = (long)item._tags[0];
                            ClsFuncionarioFull func = ClsFuncionarioFull.Get(ClsFuncionario.GetById(id));

                            var frm = new FrmFuncionario(func);
                            frm.btnConfirmarClick_User += (object sender1, EventArgs e1) =>
                            {
                            };
                            frm.ShowDialog();
                        }
                        break;
                    default:
                        throw new Exception("Tipo não identificado.");   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Called after a launched entry form saves. It marks the configuration's range as altered
        /// and reuses the central reload.
        /// </summary>
        private void frm_OnSalvedOrUpdated(object sender, EventArgs e)
        {
            ((ClsConfigCalendar)bdsCalendar.Current).rangeAltered = true;
            monthView1_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Builds one empty entry with a single installment, then dates it from the first selected
        /// item or from the selected day element. Both branches share lanc and parcela, and each
        /// sets the dates again before opening its own form.
        /// </summary>
        private void tsmNovoLancamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_lancamento_simples);
                ClsLancamentoFull lanc = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Now, 0, null, null), null, null, new System.Collections.Generic.List<ClsLancamentoAdicional>(), false);
                lanc.Parcelas = new ClsLancamentoParcelaCollection(lanc);
                var parcela = new ClsLancamentoParcela(0, 0, 0, DateTime.Now, null, null, null, null, true, false, lanc);
                lanc.Parcelas.Add(parcela);

                foreach (CalendarItem item in calendar.GetSelectedItems())
                {
                    lanc.DataEmissao = item.StartDate;
                    parcela.DataVencimento = item.StartDate;
                    var frm = new FrmLancamentoSimples(lanc);
                    frm.MdiParent = this.MdiParent;
                    frm.OnSalvedOrUpdated += frm_OnSalvedOrUpdated;
                    frm.Show();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    break;
                }

                if (calendar.SelectedElementStart != null)
                {
                    lanc.DataEmissao = calendar.SelectedElementStart.Date;
                    parcela.DataVencimento = calendar.SelectedElementStart.Date;
                    var frm = new FrmLancamentoSimples(lanc);
                    frm.MdiParent = this.MdiParent;
                    frm.OnSalvedOrUpdated += frm_OnSalvedOrUpdated;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the active-accounts filter to the configuration and reloads, under the same
        /// guards as the other checkbox handlers.
        /// </summary>
        private void chkAtivos_CheckStateChanged(object sender, EventArgs e)
        {
            if (bdsCalendar.Position > -1 && aux == true)
            {
                ((ClsConfigCalendar)bdsCalendar.Current).CtaAtivas = chkAtivos.Checked;
                 
                monthView1_SelectionChanged(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Writes the grouped-accounts flag for the "Agrup." checkbox and reloads the items with
        /// the new grouping.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (bdsCalendar.Position > -1 && aux == true)
            {
                ((ClsConfigCalendar)bdsCalendar.Current).CtaAgrupadas = chkAgrupadas.Checked;
                
                monthView1_SelectionChanged(sender, EventArgs.Empty);
            }
        }
    }
}
