/*
 * Edits a service-fee record bound through bdsTaxaServico: the user chooses percentage or money
 * charging and can set a time window for each weekday. The constructor binds the record and copies
 * its charging type and weekly entries into the radio buttons, day checkboxes and time pickers. On
 * save, btnInAlt_Click validates, writes the control state back into the record's weekly list and
 * then calls the base save. Days are linked to their controls by DayOfWeek through ChecksSemanas,
 * GetCampoHoraInicial and GetCampoHoraFinal, so a day must be present in all three.
 */
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
	public partial class FrmConfigTaxaServicoItem : Padroes.FrmModeloSimple
	{
		#region Properties

		/// <summary>
		/// Cast of the binding source's current item; it holds the bound record only after the
		/// constructor sets DataSource.
		/// </summary>
		public ClsTaxaServico TaxaServicoCurrent => (ClsTaxaServico)bdsTaxaServico.Current;

		/// <summary>
		/// A new list is built on every access, Sunday to Saturday, pairing each DayOfWeek with its
		/// checkbox.
		/// </summary>
		private List<KeyValuePair<DayOfWeek, CheckBox>> ChecksSemanas => new List<KeyValuePair<DayOfWeek, CheckBox>>
		{
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Sunday, chkDomingo),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Monday, chkSegunda),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Tuesday, chkTerca),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Wednesday, chkQuarta),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Thursday, chkQuinta),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Friday, chkSexta),
			new KeyValuePair<DayOfWeek, CheckBox>(DayOfWeek.Saturday, chkSabado)
		};

		#endregion

		#region Constructors

		public FrmConfigTaxaServicoItem(ClsTaxaServico taxaServico = null) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
		{
			InitializeComponent();

			// Binds the result of Clone on the given record, or a new record when none is passed;
			// TaxaServicoCurrent refers to this bound object from here on.
			bdsTaxaServico.DataSource = taxaServico?.Clone() ?? new ClsTaxaServico();
			rdbTipoCobrancaPercentual.Checked = TaxaServicoCurrent.PercentualOuValor;
			rdbTipoCobrancaValor.Checked = !TaxaServicoCurrent.PercentualOuValor;
			TaxaServicoCurrent.TaxasServicosSemanais.ForEach(it =>
			{
				ChecksSemanas.Find(check => check.Key == it.DiaDaSemana).Value.Checked = it.Habilitado;
				// Each TimeSpan becomes text and is parsed as a DateTime carrying that time, e.g.
				// 08:30:00 becomes 08:30 on a date the picker shows only as "08:30".
				GetCampoHoraInicial(it.DiaDaSemana).Value = DateTime.Parse(it.HoraInicial.ToString());
				GetCampoHoraFinal(it.DiaDaSemana).Value = DateTime.Parse(it.HoraFinal.ToString());
			});

			// For an existing record, the charging type is locked when VerificaTaxaUtilizada
			// reports its id as in use; new records keep it editable.
			if (taxaServico != null) gbxTipoCobranca.Enabled = !ClsTaxa<ClsTaxaServico>.VerificaTaxaUtilizada(taxaServico.GetId());
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each failure throws with a user message, which btnInAlt_Click catches and shows before
		/// any save.
		/// </summary>
		private void Validar()
		{
			if (TaxaServicoCurrent.HabilitarConfiguracaoTaxaSemanal && !ChecksSemanas.FindAll(it => it.Value.Checked).Any()) throw new Exception("Nenhum dos dias da semana foi configurado.");
			// Rejects only text that parses to zero, e.g. "0,00" under a comma-decimal culture;
			// text that does not parse passes this check.
			if (decimal.TryParse(txtValor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var valor) && valor == 0) throw new Exception("O valor deve ser maior que zero.");

			ChecksSemanas.ForEach(it =>
			{
				// Compares full DateTime values, so a checked day with start 18:00 and end 08:00
				// fails.
				if (it.Value.Checked && GetCampoHoraInicial(it.Key).Value > GetCampoHoraFinal(it.Key).Value)
				{
					throw new Exception($"A hora inicial de {DateTimeFormatInfo.CurrentInfo.GetDayName(it.Key)} é maior que a hora final.");
				}
			});
		}

		private void HabilitarCamposHora(DayOfWeek dayOfWeek, bool enabled)
		{
			GetCampoHoraInicial(dayOfWeek).Enabled = enabled;
			GetCampoHoraFinal(dayOfWeek).Enabled = enabled;
		}

		private DateTimePickerDefault GetCampoHoraInicial(DayOfWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DayOfWeek.Sunday: return dtHoraInicialDomingo;
				case DayOfWeek.Monday: return dtHoraInicialSegunda;
				case DayOfWeek.Tuesday: return dtHoraInicialTerca;
				case DayOfWeek.Wednesday: return dtHoraInicialQuarta;
				case DayOfWeek.Thursday: return dtHoraInicialQuinta;
				case DayOfWeek.Friday: return dtHoraInicialSexta;
				case DayOfWeek.Saturday: return dtHoraInicialSabado;
				// Reached only for values outside the seven named days.
				default: throw new Exception("Nenhum campo correspondente à essa semana");
			}
		}

		private DateTimePickerDefault GetCampoHoraFinal(DayOfWeek dayOfWeek)
		{
			switch (dayOfWeek)
			{
				case DayOfWeek.Sunday: return dtHoraFinalDomingo;
				case DayOfWeek.Monday: return dtHoraFinalSegunda;
				case DayOfWeek.Tuesday: return dtHoraFinalTerca;
				case DayOfWeek.Wednesday: return dtHoraFinalQuarta;
				case DayOfWeek.Thursday: return dtHoraFinalQuinta;
				case DayOfWeek.Friday: return dtHoraFinalSexta;
				case DayOfWeek.Saturday: return dtHoraFinalSabado;
				default: throw new Exception("Nenhum campo correspondente à essa semana");
			}
		}

		#endregion

		#region Events

		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			try
			{
				Validar();

				TaxaServicoCurrent.PercentualOuValor = rdbTipoCobrancaPercentual.Checked;
				// Each of the seven days is written, either updating its existing entry or adding
				// one, with unchecked days saved as not enabled.
				ChecksSemanas.ForEach(semana =>
				{
					if (TaxaServicoCurrent.TaxasServicosSemanais.Exists(it => it.DiaDaSemana == semana.Key))
					{
						TaxaServicoCurrent.TaxasServicosSemanais.Find(it => it.DiaDaSemana == semana.Key)?.Apply(it =>
						{
							// Formatting to "HH:mm" before parsing drops the date and seconds,
							// e.g. 23:59:30 is stored as 23:59:00.
							it.HoraInicial = TimeSpan.Parse(GetCampoHoraInicial(semana.Key).Value.ToString("HH:mm"));
							it.HoraFinal = TimeSpan.Parse(GetCampoHoraFinal(semana.Key).Value.ToString("HH:mm"));
							it.Habilitado = semana.Value.Checked;
						});
					}
					else
					{
						TaxaServicoCurrent.TaxasServicosSemanais.Add(
							new ClsTaxaServicoSemanal(
								TaxaServicoCurrent,
								semana.Key,
								TimeSpan.Parse(GetCampoHoraInicial(semana.Key).Value.ToString("HH:mm")),
								TimeSpan.Parse(GetCampoHoraFinal(semana.Key).Value.ToString("HH:mm")),
								semana.Value.Checked)
							);
					}
				});

				// The base save runs only after validation and the copy-back succeed; any
				// exception goes to the message box instead.
				base.btnInAlt_Click(sender, e);
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex.Message);
			}
		}

		private void chkSemana_CheckedChanged(object sender, EventArgs e)
		{
			// Finds the pair whose checkbox raised the event and enables that day's two pickers
			// only while it is checked.
			ChecksSemanas.Find(it => it.Value.Equals((CheckBox)sender)).Apply(it => HabilitarCamposHora(it.Key, it.Value.Checked));
		}

		private void chkHabilitarConfiguracaoSemanal_CheckedChanged(object sender, EventArgs e)
		{
			// Re-applies every day's checkbox state to its pickers when the weekly toggle changes;
			// the group box itself follows its binding.
			ChecksSemanas.ForEach(semana => HabilitarCamposHora(semana.Key, semana.Value.Checked));
		}

		private void rdbTipoCobrancaPercentual_CheckedChanged(object sender, EventArgs e)
		{
			// Swaps only the currency symbol in the label; if "R$" is absent the text stays the
			// same.
			lblDescricaoValor.Text = lblDescricaoValor.Text.Replace("R$", "%");
		}

		private void rdbTipoCobrancaValor_CheckedChanged(object sender, EventArgs e)
		{
			lblDescricaoValor.Text = lblDescricaoValor.Text.Replace("%", "R$");
		}

		#endregion
	}
}
