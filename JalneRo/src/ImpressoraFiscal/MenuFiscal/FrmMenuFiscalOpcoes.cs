/*
 * Collects the options for a fiscal menu report: an interval given by date, CRZ or COO range, and
 * whether output is printed or written as a file of a chosen type. Every bound control reads or
 * writes one ClsMenuFiscalOpcoes object held by bdsOpcoes. The interval radios write TipoIntervalo
 * back and refresh the bindings, which decide which range fields are enabled. Callers set the
 * Habilitar properties after construction, each of which reloads the file-type combo, and OnShown
 * then selects the first item. On confirm, btnInAlt_Click checks the selected range before running
 * the base form's action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImpressoraFiscalFramework;
using JalneRo.Properties;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
  public class FrmMenuFiscalOpcoes : Padroes.FrmModeloSimple
  {
    private GroupBoxDefault gbxIntervalo;
    private LabelDefault labelDefault6;
    private LabelDefault labelDefault5;
    private LabelDefault labelDefault2;
    private LabelDefault labelDefault4;
    private LabelDefault labelDefault3;
    private LabelDefault labelDefault1;
    private DateTimePickerDefault dtpDataFinal;
    private DateTimePickerDefault dtpDataInicial;
    private RadioButtonDefault rdbCOO;
    private RadioButtonDefault rdbCRZ;
    private RadioButtonDefault rdbData;
    private GroupBoxDefault gbxTipoSaida;
    private RadioButtonDefault rdbImpresso;
    private RadioButtonDefault rdbArquivo;
    private ToolTipDefault toolTipDefault1;
    /// <summary>
    /// Holds the single options object; Opcoes and the interval radio handlers cast its Current
    /// item to ClsMenuFiscalOpcoes.
    /// </summary>
    private BindingSourceDefault bdsOpcoes;
    /// <summary>
    /// These up-down fields keep the CRZ and COO bounds as text, and btnInAlt_Click converts that
    /// text to decimal before comparing.
    /// </summary>
    private DomainUpDownNumerico dupCOOFinal;
    private DomainUpDownNumerico dupCOOInicial;
    private DomainUpDownNumerico dupCRZFinal;
    private DomainUpDownNumerico dupCRZInicial;
    /// <summary>
    /// Filled by AtualizarComboArquivo with EnumTipoArquivoMenuFiscal values; its SelectedValue
    /// writes back to the options object's TipoArquivo.
    /// </summary>
    private ComboBoxDefault cmbTipoArquivo;
    private ButtonDefault btnAbrirLocalGeracaoArquivos;

    /// <summary>
    /// These three flags decide which file types the combo offers; all start false, so no file type
    /// is listed until a caller sets one to true.
    /// </summary>
    private bool _habilitarArquivoAtoCotepeIcms = false;
    private bool _habilitarEspelho = false;
    private bool _habilitarArquivoConvenio57_95 = false;
    /// <summary>
    /// Owns bdsOpcoes and the tooltip, and is disposed in Dispose.
    /// </summary>
    private IContainer components = null;

    public FrmMenuFiscalOpcoes() : base(Eoperacao.pesquisa, Administrativo.Usuario.EnumModulo.indefinido)
    {
      InitializeComponent();
      // Replaces the design-time type source with one new options object, which becomes
      // bdsOpcoes.Current and is what Opcoes returns.
      bdsOpcoes.DataSource = new ClsMenuFiscalOpcoes();
      AtualizarComboArquivo();
      // The constructor calls AtualizarComboArquivo while all three file flags are still false, so
      // file output starts disabled; forcing file output here mirrors the
      // HabilitarTipoSaidaImpresso setter.
      if (!HabilitarTipoSaidaImpresso && bdsOpcoes.Current != null)
      {
        ((ClsMenuFiscalOpcoes)bdsOpcoes.Current).TipoSaida = EnumTipoSaida.Arquivo;
        rdbArquivo.Checked = true;
      }
    }
    /// <summary>
    /// Returns the bound options object, or null when the binding source has no current item.
    /// </summary>
    public ClsMenuFiscalOpcoes Opcoes
    {
      get
      {
        if (bdsOpcoes.Current != null)
          return (ClsMenuFiscalOpcoes)bdsOpcoes.Current;

        return null;
      }
    }

    /// <summary>
    /// HabilitarCRZ and HabilitarCOO only toggle the radios' Enabled state; disabling a radio does
    /// not uncheck it or change TipoIntervalo.
    /// </summary>
    public bool HabilitarCRZ
    {
      get => rdbCRZ.Enabled;
      set => rdbCRZ.Enabled = value;
    }

    public bool HabilitarCOO
    {
      get => rdbCOO.Enabled;
      set => rdbCOO.Enabled = value;
    }

    public bool HabilitarArquivoAtoCotepeIcms
    {
      get => _habilitarArquivoAtoCotepeIcms;
      set
      {
        _habilitarArquivoAtoCotepeIcms = value;
        // Each of these setters reloads the combo, so setting several flags in turn reloads it
        // once per flag.
        AtualizarComboArquivo();
      }
    }

    public bool HabilitarEspelho
    {
      get => _habilitarEspelho;
      set
      {
        _habilitarEspelho = value;
        AtualizarComboArquivo();
      }
    }

    public bool HabilitarArquivoConvenio57_95
    {
      get => _habilitarArquivoConvenio57_95;
      set
      {
        _habilitarArquivoConvenio57_95 = value;
        AtualizarComboArquivo();
      }
    }

    public bool HabilitarTipoSaidaImpresso
    {
      get => rdbImpresso.Enabled;
      set
      {
        rdbImpresso.Enabled = value;

        // Disabling printed output also moves the bound options and the radio to file output, so a
        // disabled choice never stays selected. Enabling it changes nothing.
        if (!HabilitarTipoSaidaImpresso && bdsOpcoes.Current != null)
        {
          ((ClsMenuFiscalOpcoes)bdsOpcoes.Current).TipoSaida = EnumTipoSaida.Arquivo;
          rdbArquivo.Checked = true;
        }
      }
    }

    /// <summary>
    /// DataInicial and DataFinal read the pickers directly and return their values even when the
    /// interval type is not Data.
    /// </summary>
    public DateTime DataInicial
    {
      get { return dtpDataInicial.Value; }
    }

    public DateTime DataFinal
    {
      get { return dtpDataFinal.Value; }
    }

    /// <summary>
    /// An auto-property that is not tied to the combo; the combo's selection is bound to the
    /// options object's own TipoArquivo instead.
    /// </summary>
    public EnumTipoArquivo TipoArquivo { get; set; }

    /// <summary>
    /// Setting this to true checks rdbData, whose CheckedChanged handler updates TipoIntervalo;
    /// setting it to false only unchecks the radio and leaves TipoIntervalo unchanged.
    /// </summary>
    public bool IntervaloPorData
    {
      get { return rdbData.Checked; }
      set { rdbData.Checked = value; }
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);

      // The first item is selected only once the form is shown, after callers have set the
      // Habilitar flags that reload the combo.
      if (cmbTipoArquivo.Items.Count > 0)
      {
        cmbTipoArquivo.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Rebuilds the combo from the three flags without choosing a selection. Example: with only
    /// HabilitarEspelho true, Cotepe_ICMS and Convenio_57_95 are hidden, and CarregarEnum loads the
    /// enum without them.
    /// </summary>
    private void AtualizarComboArquivo()
    {
      if (cmbTipoArquivo != null
          && cmbTipoArquivo.Items != null)
      {
        // With no file type allowed, both file output and the combo are disabled and the combo
        // items are not reloaded.
        if (!_habilitarArquivoAtoCotepeIcms
            && !_habilitarEspelho
            && !_habilitarArquivoConvenio57_95)
        {
          rdbArquivo.Enabled = false;
          cmbTipoArquivo.Enabled = false;
        }
        else
        {
          rdbArquivo.Enabled = true;
          cmbTipoArquivo.Enabled = true;
          
          // Builds the list of file types to leave out; each flag that is false hides its type, so
          // the combo shows only allowed types.
          List<object> enumsOcultar = new List<object>();

          if (!_habilitarArquivoAtoCotepeIcms)
            enumsOcultar.Add(EnumTipoArquivoMenuFiscal.Cotepe_ICMS);

          if (!_habilitarEspelho)
            enumsOcultar.Add(EnumTipoArquivoMenuFiscal.Espelho);

          if (!_habilitarArquivoConvenio57_95)
            enumsOcultar.Add(EnumTipoArquivoMenuFiscal.Convenio_57_95);

          cmbTipoArquivo.CarregarEnum(typeof(EnumTipoArquivoMenuFiscal), enumsOcultar.ToArray());
        }
      }
    }

    /// <summary>
    /// A failure from validation or from the base call is shown in a warning box, so no exception
    /// leaves this handler.
    /// </summary>
    public override void btnInAlt_Click(object sender, EventArgs e)
    {
      try
      {
        // Each check applies only to the selected interval type; ranges of unselected types are
        // ignored even if inverted. Equal bounds pass, so a single day or counter is a valid
        // range.
        if (rdbData.Checked && (dtpDataInicial.Value > dtpDataFinal.Value))
          throw new Exception("Período inválido.");

        // Converter.ToDecimal gets a field label, presumably to report which field failed; any
        // exception it raises lands in the catch below as a warning. Example: CRZ 5 to 3 is
        // rejected, 3 to 3 is accepted.
        if (rdbCRZ.Checked && Converter.ToDecimal(dupCRZInicial.Text, "CRZ inicial") > Converter.ToDecimal(dupCRZFinal.Text, "CRZ final"))
          throw new Exception("CRZ inicial deve ser menor ou igual ao CRZ final.");

        if (rdbCOO.Checked && Converter.ToDecimal(dupCOOInicial.Text, "COO inicial") > Converter.ToDecimal(dupCOOFinal.Text, "COO final"))
          throw new Exception("COO inicial deve ser menor ou igual ao COO final.");

        // Runs only after every range check has passed; a throw above skips the base action and
        // the success message.
        base.btnInAlt_Click(sender, e);

        // The success message is shown only for file output and only if the base call returned
        // without throwing.
        if (rdbArquivo.Checked)
        {
          MessageBox.Show("Arquivo gerado com sucesso em:\n" + ClsImpressoraFiscalFramework.LocalArquivosECF, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      catch (Exception ex)
      {
        // Only the exception message is shown; the exception is not rethrown.
        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Each interval handler acts only when its radio becomes checked; unchecking the previous
    /// radio also raises CheckedChanged and is ignored there.
    /// </summary>
    private void rdbData_CheckedChanged(object sender, EventArgs e)
    {
      if (rdbData.Checked)
      {
        ((ClsMenuFiscalOpcoes)bdsOpcoes.Current).TipoIntervalo = EnumTipoIntervalo.Data;
        // ResetBindings refreshes the bound Enabled and Checked states of every range control
        // after TipoIntervalo changes.
        bdsOpcoes.ResetBindings(false);
      }
    }

    private void rdbCRZ_CheckedChanged(object sender, EventArgs e)
    {
      if (rdbCRZ.Checked)
      {
        ((ClsMenuFiscalOpcoes)bdsOpcoes.Current).TipoIntervalo = EnumTipoIntervalo.CRZ;
        bdsOpcoes.ResetBindings(false);
      }
    }

    private void rdbCOO_CheckedChanged(object sender, EventArgs e)
    {
      if (rdbCOO.Checked)
      {
        ((ClsMenuFiscalOpcoes)bdsOpcoes.Current).TipoIntervalo = EnumTipoIntervalo.COO;
        bdsOpcoes.ResetBindings(false);
      }
    }

    private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e)
    {
      // Wait cursor covers the Process.Start call; it is reset after the try/catch, so it is reset
      // on failure too.
      Cursor.Current = Cursors.WaitCursor;

      try
      {
        // Opens the output folder through the shell; if the path is missing or cannot be opened,
        // the error is shown instead of thrown.
        System.Diagnostics.Process.Start(ClsImpressoraFiscalFramework.LocalArquivosECF);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Disposes the container that owns the binding source and tooltip before the base form's own
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the bindings. The Enabled states of the range fields and the
    /// interval radios' Checked use update mode Never, so they only read the IsTipoIntervalor
    /// flags. The values, the output radios and the combo's SelectedValue write back on each
    /// property change. BeginInit and EndInit on bdsOpcoes bracket the setup, so binding completes
    /// after every control is configured.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.gbxIntervalo = new GroupBoxDefault();
      this.labelDefault6 = new LabelDefault();
      this.labelDefault5 = new LabelDefault();
      this.labelDefault2 = new LabelDefault();
      this.labelDefault4 = new LabelDefault();
      this.labelDefault3 = new LabelDefault();
      this.labelDefault1 = new LabelDefault();
      this.dtpDataFinal = new DateTimePickerDefault();
      this.bdsOpcoes = new BindingSourceDefault(this.components);
      this.dtpDataInicial = new DateTimePickerDefault();
      this.rdbCOO = new RadioButtonDefault();
      this.rdbCRZ = new RadioButtonDefault();
      this.rdbData = new RadioButtonDefault();
      this.dupCRZInicial = new DomainUpDownNumerico();
      this.dupCRZFinal = new DomainUpDownNumerico();
      this.dupCOOFinal = new DomainUpDownNumerico();
      this.dupCOOInicial = new DomainUpDownNumerico();
      this.gbxTipoSaida = new GroupBoxDefault();
      this.cmbTipoArquivo = new ComboBoxDefault();
      this.rdbImpresso = new RadioButtonDefault();
      this.rdbArquivo = new RadioButtonDefault();
      this.toolTipDefault1 = new ToolTipDefault(this.components);
      this.btnAbrirLocalGeracaoArquivos = new ButtonDefault();
      this.gbxIntervalo.SuspendLayout();
      ((ISupportInitialize)this.bdsOpcoes).BeginInit();
      this.gbxTipoSaida.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlDefault
      // 
      this.pnlDefault.Location = new Point(0, 116);
      this.pnlDefault.Size = new Size(487, 30);
      this.pnlDefault.TabIndex = 3;
      // 
      // gbxIntervalo
      // 
      this.gbxIntervalo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.gbxIntervalo.AutoState_User = true;
      this.gbxIntervalo.Controls.Add(this.labelDefault6);
      this.gbxIntervalo.Controls.Add(this.labelDefault5);
      this.gbxIntervalo.Controls.Add(this.labelDefault2);
      this.gbxIntervalo.Controls.Add(this.labelDefault4);
      this.gbxIntervalo.Controls.Add(this.labelDefault3);
      this.gbxIntervalo.Controls.Add(this.labelDefault1);
      this.gbxIntervalo.Controls.Add(this.dtpDataFinal);
      this.gbxIntervalo.Controls.Add(this.dtpDataInicial);
      this.gbxIntervalo.Controls.Add(this.rdbCOO);
      this.gbxIntervalo.Controls.Add(this.rdbCRZ);
      this.gbxIntervalo.Controls.Add(this.rdbData);
      this.gbxIntervalo.Controls.Add(this.dupCRZInicial);
      this.gbxIntervalo.Controls.Add(this.dupCRZFinal);
      this.gbxIntervalo.Controls.Add(this.dupCOOFinal);
      this.gbxIntervalo.Controls.Add(this.dupCOOInicial);
      this.gbxIntervalo.EnabledAnteriorBusca = false;
      this.gbxIntervalo.Location = new Point(5, 7);
      this.gbxIntervalo.Name = "gbxIntervalo";
      this.gbxIntervalo.Size = new Size(319, 101);
      this.gbxIntervalo.TabIndex = 0;
      this.gbxIntervalo.TabStop = false;
      this.gbxIntervalo.Text = "Intervalo:";
      // 
      // labelDefault6
      // 
      this.labelDefault6.AutoSize = true;
      this.labelDefault6.AutoState_User = true;
      this.labelDefault6.BackColor = Color.Transparent;
      this.labelDefault6.EnabledAnteriorBusca = false;
      this.labelDefault6.Location = new Point(194, 71);
      this.labelDefault6.Name = "labelDefault6";
      this.labelDefault6.Size = new Size(13, 13);
      this.labelDefault6.TabIndex = 13;
      this.labelDefault6.Text = "à";
      // 
      // labelDefault5
      // 
      this.labelDefault5.AutoSize = true;
      this.labelDefault5.AutoState_User = true;
      this.labelDefault5.BackColor = Color.Transparent;
      this.labelDefault5.EnabledAnteriorBusca = false;
      this.labelDefault5.Location = new Point(194, 45);
      this.labelDefault5.Name = "labelDefault5";
      this.labelDefault5.Size = new Size(13, 13);
      this.labelDefault5.TabIndex = 8;
      this.labelDefault5.Text = "à";
      // 
      // labelDefault2
      // 
      this.labelDefault2.AutoSize = true;
      this.labelDefault2.AutoState_User = true;
      this.labelDefault2.BackColor = Color.Transparent;
      this.labelDefault2.EnabledAnteriorBusca = false;
      this.labelDefault2.Location = new Point(194, 21);
      this.labelDefault2.Name = "labelDefault2";
      this.labelDefault2.Size = new Size(13, 13);
      this.labelDefault2.TabIndex = 3;
      this.labelDefault2.Text = "à";
      // 
      // labelDefault4
      // 
      this.labelDefault4.AutoSize = true;
      this.labelDefault4.AutoState_User = true;
      this.labelDefault4.BackColor = Color.Transparent;
      this.labelDefault4.EnabledAnteriorBusca = false;
      this.labelDefault4.Location = new Point(66, 71);
      this.labelDefault4.Name = "labelDefault4";
      this.labelDefault4.Size = new Size(21, 13);
      this.labelDefault4.TabIndex = 11;
      this.labelDefault4.Text = "De";
      // 
      // labelDefault3
      // 
      this.labelDefault3.AutoSize = true;
      this.labelDefault3.AutoState_User = true;
      this.labelDefault3.BackColor = Color.Transparent;
      this.labelDefault3.EnabledAnteriorBusca = false;
      this.labelDefault3.Location = new Point(66, 45);
      this.labelDefault3.Name = "labelDefault3";
      this.labelDefault3.Size = new Size(21, 13);
      this.labelDefault3.TabIndex = 6;
      this.labelDefault3.Text = "De";
      // 
      // labelDefault1
      // 
      this.labelDefault1.AutoSize = true;
      this.labelDefault1.AutoState_User = true;
      this.labelDefault1.BackColor = Color.Transparent;
      this.labelDefault1.EnabledAnteriorBusca = false;
      this.labelDefault1.Location = new Point(66, 21);
      this.labelDefault1.Name = "labelDefault1";
      this.labelDefault1.Size = new Size(21, 13);
      this.labelDefault1.TabIndex = 1;
      this.labelDefault1.Text = "De";
      // 
      // dtpDataFinal
      // 
      this.dtpDataFinal.AutoState_User = true;
      this.dtpDataFinal.DataBindings.Add(new Binding("Value", this.bdsOpcoes, "DataFinal", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dtpDataFinal.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorData", true, DataSourceUpdateMode.Never));
      this.dtpDataFinal.EnabledAnteriorBusca = false;
      this.dtpDataFinal.Format = DateTimePickerFormat.Short;
      this.dtpDataFinal.Location = new Point(213, 16);
      this.dtpDataFinal.Name = "dtpDataFinal";
      this.dtpDataFinal.Size = new Size(95, 20);
      this.dtpDataFinal.TabIndex = 4;
      this.dtpDataFinal.Value = new DateTime(2011, 11, 23, 10, 27, 23, 132);
      // 
      // bdsOpcoes
      // 
      this.bdsOpcoes.DataSource = typeof(ClsMenuFiscalOpcoes);
      this.bdsOpcoes.SupportsSorting_User = true;
      // 
      // dtpDataInicial
      // 
      this.dtpDataInicial.AutoState_User = true;
      this.dtpDataInicial.DataBindings.Add(new Binding("Value", this.bdsOpcoes, "DataInicial", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dtpDataInicial.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorData", true, DataSourceUpdateMode.Never));
      this.dtpDataInicial.EnabledAnteriorBusca = false;
      this.dtpDataInicial.Format = DateTimePickerFormat.Short;
      this.dtpDataInicial.Location = new Point(93, 16);
      this.dtpDataInicial.Name = "dtpDataInicial";
      this.dtpDataInicial.Size = new Size(95, 20);
      this.dtpDataInicial.TabIndex = 2;
      this.dtpDataInicial.Value = new DateTime(2011, 11, 23, 10, 27, 19, 309);
      // 
      // rdbCOO
      // 
      this.rdbCOO.AutoSize = true;
      this.rdbCOO.AutoState_User = true;
      this.rdbCOO.BackColor = Color.Transparent;
      this.rdbCOO.DataBindings.Add(new Binding("Checked", this.bdsOpcoes, "IsTipoIntervalorCOO", true, DataSourceUpdateMode.Never));
      this.rdbCOO.EnabledAnteriorBusca = false;
      this.rdbCOO.Location = new Point(12, 69);
      this.rdbCOO.Name = "rdbCOO";
      this.rdbCOO.Size = new Size(48, 17);
      this.rdbCOO.TabIndex = 10;
      this.rdbCOO.TabStop = true;
      this.rdbCOO.Text = "COO";
      this.toolTipDefault1.SetToolTip(this.rdbCOO, "Contador de Ordem de Operação");
      this.rdbCOO.UseVisualStyleBackColor = false;
      this.rdbCOO.CheckedChanged += new EventHandler(this.rdbCOO_CheckedChanged);
      // 
      // rdbCRZ
      // 
      this.rdbCRZ.AutoSize = true;
      this.rdbCRZ.AutoState_User = true;
      this.rdbCRZ.BackColor = Color.Transparent;
      this.rdbCRZ.DataBindings.Add(new Binding("Checked", this.bdsOpcoes, "IsTipoIntervalorCRZ", true, DataSourceUpdateMode.Never));
      this.rdbCRZ.EnabledAnteriorBusca = false;
      this.rdbCRZ.Location = new Point(12, 43);
      this.rdbCRZ.Name = "rdbCRZ";
      this.rdbCRZ.Size = new Size(47, 17);
      this.rdbCRZ.TabIndex = 5;
      this.rdbCRZ.TabStop = true;
      this.rdbCRZ.Text = "CRZ";
      this.toolTipDefault1.SetToolTip(this.rdbCRZ, "Contador de Redução Z");
      this.rdbCRZ.UseVisualStyleBackColor = false;
      this.rdbCRZ.CheckedChanged += new EventHandler(this.rdbCRZ_CheckedChanged);
      // 
      // rdbData
      // 
      this.rdbData.AutoSize = true;
      this.rdbData.AutoState_User = true;
      this.rdbData.BackColor = Color.Transparent;
      this.rdbData.DataBindings.Add(new Binding("Checked", this.bdsOpcoes, "IsTipoIntervalorData", true, DataSourceUpdateMode.Never));
      this.rdbData.EnabledAnteriorBusca = false;
      this.rdbData.Location = new Point(12, 19);
      this.rdbData.Name = "rdbData";
      this.rdbData.Size = new Size(48, 17);
      this.rdbData.TabIndex = 0;
      this.rdbData.TabStop = true;
      this.rdbData.Text = "Data";
      this.toolTipDefault1.SetToolTip(this.rdbData, "Período");
      this.rdbData.UseVisualStyleBackColor = false;
      this.rdbData.CheckedChanged += new EventHandler(this.rdbData_CheckedChanged);
      // 
      // dupCRZInicial
      // 
      this.dupCRZInicial.AlwaysSelectAll_User = true;
      this.dupCRZInicial.AutoState_User = true;
      this.dupCRZInicial.DataBindings.Add(new Binding("Text", this.bdsOpcoes, "CrzInicial", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dupCRZInicial.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorCRZ", true, DataSourceUpdateMode.Never));
      this.dupCRZInicial.EnabledAnteriorBusca = false;
      this.dupCRZInicial.Location = new Point(93, 42);
      this.dupCRZInicial.Name = "dupCRZInicial";
      this.dupCRZInicial.Size = new Size(95, 20);
      this.dupCRZInicial.TabIndex = 7;
      this.dupCRZInicial.Text = "0";
      this.dupCRZInicial.ValorPadrao_User = "0";
      this.dupCRZInicial.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // dupCRZFinal
      // 
      this.dupCRZFinal.AlwaysSelectAll_User = true;
      this.dupCRZFinal.AutoState_User = true;
      this.dupCRZFinal.DataBindings.Add(new Binding("Text", this.bdsOpcoes, "CrzFinal", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dupCRZFinal.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorCRZ", true, DataSourceUpdateMode.Never));
      this.dupCRZFinal.EnabledAnteriorBusca = false;
      this.dupCRZFinal.Location = new Point(213, 42);
      this.dupCRZFinal.Name = "dupCRZFinal";
      this.dupCRZFinal.Size = new Size(95, 20);
      this.dupCRZFinal.TabIndex = 9;
      this.dupCRZFinal.Text = "0";
      this.dupCRZFinal.ValorPadrao_User = "0";
      this.dupCRZFinal.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // dupCOOFinal
      // 
      this.dupCOOFinal.AlwaysSelectAll_User = true;
      this.dupCOOFinal.AutoState_User = true;
      this.dupCOOFinal.DataBindings.Add(new Binding("Text", this.bdsOpcoes, "CooFinal", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dupCOOFinal.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorCOO", true, DataSourceUpdateMode.Never));
      this.dupCOOFinal.EnabledAnteriorBusca = false;
      this.dupCOOFinal.Location = new Point(213, 68);
      this.dupCOOFinal.Name = "dupCOOFinal";
      this.dupCOOFinal.Size = new Size(95, 20);
      this.dupCOOFinal.TabIndex = 14;
      this.dupCOOFinal.Text = "0";
      this.dupCOOFinal.ValorPadrao_User = "0";
      this.dupCOOFinal.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // dupCOOInicial
      // 
      this.dupCOOInicial.AlwaysSelectAll_User = true;
      this.dupCOOInicial.AutoState_User = true;
      this.dupCOOInicial.DataBindings.Add(new Binding("Text", this.bdsOpcoes, "CooInicial", true, DataSourceUpdateMode.OnPropertyChanged));
      this.dupCOOInicial.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoIntervalorCOO", true, DataSourceUpdateMode.Never));
      this.dupCOOInicial.EnabledAnteriorBusca = false;
      this.dupCOOInicial.Location = new Point(93, 68);
      this.dupCOOInicial.Name = "dupCOOInicial";
      this.dupCOOInicial.Size = new Size(95, 20);
      this.dupCOOInicial.TabIndex = 12;
      this.dupCOOInicial.Text = "0";
      this.dupCOOInicial.ValorPadrao_User = "0";
      this.dupCOOInicial.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // gbxTipoSaida
      // 
      this.gbxTipoSaida.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gbxTipoSaida.AutoState_User = true;
      this.gbxTipoSaida.Controls.Add(this.cmbTipoArquivo);
      this.gbxTipoSaida.Controls.Add(this.rdbImpresso);
      this.gbxTipoSaida.Controls.Add(this.rdbArquivo);
      this.gbxTipoSaida.EnabledAnteriorBusca = false;
      this.gbxTipoSaida.Location = new Point(330, 7);
      this.gbxTipoSaida.Name = "gbxTipoSaida";
      this.gbxTipoSaida.Size = new Size(152, 101);
      this.gbxTipoSaida.TabIndex = 1;
      this.gbxTipoSaida.TabStop = false;
      this.gbxTipoSaida.Text = "Tipo de saída:";
      // 
      // cmbTipoArquivo
      // 
      this.cmbTipoArquivo.AutoState_User = true;
      this.cmbTipoArquivo.BackColor = Color.AliceBlue;
      this.cmbTipoArquivo.DataBindings.Add(new Binding("SelectedValue", this.bdsOpcoes, "TipoArquivo", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
      this.cmbTipoArquivo.DataBindings.Add(new Binding("Enabled", this.bdsOpcoes, "IsTipoArquivoHabilitado", true));
      this.cmbTipoArquivo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbTipoArquivo.DropDownStyleDefault = ComboBoxStyle.DropDownList;
      this.cmbTipoArquivo.EnabledAnteriorBusca = false;
      this.cmbTipoArquivo.FormattingEnabled = true;
      this.cmbTipoArquivo.Location = new Point(11, 68);
      this.cmbTipoArquivo.Name = "cmbTipoArquivo";
      this.cmbTipoArquivo.ReadOnly_User = false;
      this.cmbTipoArquivo.Size = new Size(131, 21);
      this.cmbTipoArquivo.TabIndex = 2;
      // 
      // rdbImpresso
      // 
      this.rdbImpresso.AutoSize = true;
      this.rdbImpresso.AutoState_User = true;
      this.rdbImpresso.BackColor = Color.Transparent;
      this.rdbImpresso.DataBindings.Add(new Binding("Checked", this.bdsOpcoes, "IsTipoSaidaImpresso", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rdbImpresso.EnabledAnteriorBusca = false;
      this.rdbImpresso.Location = new Point(11, 19);
      this.rdbImpresso.Name = "rdbImpresso";
      this.rdbImpresso.Size = new Size(67, 17);
      this.rdbImpresso.TabIndex = 0;
      this.rdbImpresso.TabStop = true;
      this.rdbImpresso.Text = "Impresso";
      this.rdbImpresso.UseVisualStyleBackColor = false;
      // 
      // rdbArquivo
      // 
      this.rdbArquivo.AutoSize = true;
      this.rdbArquivo.AutoState_User = true;
      this.rdbArquivo.BackColor = Color.Transparent;
      this.rdbArquivo.DataBindings.Add(new Binding("Checked", this.bdsOpcoes, "IsTipoSaidaArquivo", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rdbArquivo.EnabledAnteriorBusca = false;
      this.rdbArquivo.Location = new Point(11, 42);
      this.rdbArquivo.Name = "rdbArquivo";
      this.rdbArquivo.Size = new Size(61, 17);
      this.rdbArquivo.TabIndex = 1;
      this.rdbArquivo.TabStop = true;
      this.rdbArquivo.Text = "Arquivo";
      this.rdbArquivo.UseVisualStyleBackColor = false;
      // 
      // btnAbrirLocalGeracaoArquivos
      // 
      this.btnAbrirLocalGeracaoArquivos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
      this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
      this.btnAbrirLocalGeracaoArquivos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.btnAbrirLocalGeracaoArquivos.Image = Resources.folder_16;
      this.btnAbrirLocalGeracaoArquivos.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnAbrirLocalGeracaoArquivos.Location = new Point(5, 118);
      this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
      this.btnAbrirLocalGeracaoArquivos.Size = new Size(164, 23);
      this.btnAbrirLocalGeracaoArquivos.TabIndex = 2;
      this.btnAbrirLocalGeracaoArquivos.Text = "Local de geração dos arquivos...";
      this.btnAbrirLocalGeracaoArquivos.TextAlign = ContentAlignment.MiddleRight;
      this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
      this.btnAbrirLocalGeracaoArquivos.Click += new EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
      // 
      // FrmMenuFiscalOpcoes
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(487, 146);
      this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
      this.Controls.Add(this.gbxIntervalo);
      this.Controls.Add(this.gbxTipoSaida);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmMenuFiscalOpcoes";
      this.Text = "Menu Fiscal";
      this.Controls.SetChildIndex(this.gbxTipoSaida, 0);
      this.Controls.SetChildIndex(this.gbxIntervalo, 0);
      this.Controls.SetChildIndex(this.pnlDefault, 0);
      this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
      this.gbxIntervalo.ResumeLayout(false);
      this.gbxIntervalo.PerformLayout();
      ((ISupportInitialize)this.bdsOpcoes).EndInit();
      this.gbxTipoSaida.ResumeLayout(false);
      this.gbxTipoSaida.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
