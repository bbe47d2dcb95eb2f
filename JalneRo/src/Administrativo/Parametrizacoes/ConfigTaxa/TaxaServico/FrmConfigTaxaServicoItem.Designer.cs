namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
	partial class FrmConfigTaxaServicoItem
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.bdsTaxaServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.rdbTipoCobrancaPercentual = new FenvoVex.Componentes.RadioButtonDefault();
			this.gbxTipoCobranca = new FenvoVex.Componentes.GroupBoxDefault();
			this.rdbTipoCobrancaValor = new FenvoVex.Componentes.RadioButtonDefault();
			this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkObrigatorio = new FenvoVex.Componentes.CheckBoxDefault();
			this.lblDescricaoValor = new FenvoVex.Componentes.LabelDefault();
			this.chkTerca = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkQuarta = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkDomingo = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkSegunda = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkSabado = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkQuinta = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkSexta = new FenvoVex.Componentes.CheckBoxDefault();
			this.dtHoraInicialDomingo = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialSegunda = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialTerca = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialQuarta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialQuinta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialSexta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraInicialSabado = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalDomingo = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalSegunda = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalTerca = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalQuarta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalQuinta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalSexta = new FenvoVex.Componentes.DateTimePickerDefault();
			this.dtHoraFinalSabado = new FenvoVex.Componentes.DateTimePickerDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			this.gbxConfiguracaoSemanal = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkHabilitarConfiguracaoSemanal = new FenvoVex.Componentes.CheckBoxDefault();
			this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkGorjeta = new FenvoVex.Componentes.CheckBoxDefault();
			this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
			this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsTaxaServico)).BeginInit();
			this.gbxTipoCobranca.SuspendLayout();
			this.gbxConfiguracaoSemanal.SuspendLayout();
			this.groupBoxDefault2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 216);
			this.pnlDefault.Size = new System.Drawing.Size(541, 30);
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(7, 13);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(38, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Nome:";
			// 
			// bdsTaxaServico
			// 
			this.bdsTaxaServico.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.ClsTaxaServico);
			this.bdsTaxaServico.SupportsSorting_User = true;
			// 
			// rdbTipoCobrancaPercentual
			// 
			this.rdbTipoCobrancaPercentual.AutoSize = true;
			this.rdbTipoCobrancaPercentual.AutoState_User = true;
			this.rdbTipoCobrancaPercentual.BackColor = System.Drawing.Color.Transparent;
			this.rdbTipoCobrancaPercentual.Checked = true;
			this.rdbTipoCobrancaPercentual.EnabledAnteriorBusca = false;
			this.rdbTipoCobrancaPercentual.Location = new System.Drawing.Point(13, 20);
			this.rdbTipoCobrancaPercentual.Name = "rdbTipoCobrancaPercentual";
			this.rdbTipoCobrancaPercentual.Size = new System.Drawing.Size(93, 17);
			this.rdbTipoCobrancaPercentual.TabIndex = 0;
			this.rdbTipoCobrancaPercentual.TabStop = true;
			this.rdbTipoCobrancaPercentual.Text = "(%) Percentual";
			this.rdbTipoCobrancaPercentual.UseVisualStyleBackColor = false;
			this.rdbTipoCobrancaPercentual.CheckedChanged += new System.EventHandler(this.rdbTipoCobrancaPercentual_CheckedChanged);
			// 
			// gbxTipoCobranca
			// 
			this.gbxTipoCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxTipoCobranca.AutoState_User = true;
			this.gbxTipoCobranca.Controls.Add(this.rdbTipoCobrancaValor);
			this.gbxTipoCobranca.Controls.Add(this.rdbTipoCobrancaPercentual);
			this.gbxTipoCobranca.EnabledAnteriorBusca = false;
			this.gbxTipoCobranca.Location = new System.Drawing.Point(10, 60);
			this.gbxTipoCobranca.Name = "gbxTipoCobranca";
			this.gbxTipoCobranca.Size = new System.Drawing.Size(217, 67);
			this.gbxTipoCobranca.TabIndex = 1;
			this.gbxTipoCobranca.TabStop = false;
			this.gbxTipoCobranca.Text = "Tipo de cobrança:";
			// 
			// rdbTipoCobrancaValor
			// 
			this.rdbTipoCobrancaValor.AutoSize = true;
			this.rdbTipoCobrancaValor.AutoState_User = true;
			this.rdbTipoCobrancaValor.BackColor = System.Drawing.Color.Transparent;
			this.rdbTipoCobrancaValor.EnabledAnteriorBusca = false;
			this.rdbTipoCobrancaValor.Location = new System.Drawing.Point(13, 43);
			this.rdbTipoCobrancaValor.Name = "rdbTipoCobrancaValor";
			this.rdbTipoCobrancaValor.Size = new System.Drawing.Size(121, 17);
			this.rdbTipoCobrancaValor.TabIndex = 1;
			this.rdbTipoCobrancaValor.Text = "(R$) Valor monetário";
			this.rdbTipoCobrancaValor.UseVisualStyleBackColor = false;
			this.rdbTipoCobrancaValor.CheckedChanged += new System.EventHandler(this.rdbTipoCobrancaValor_CheckedChanged);
			// 
			// chkInativo
			// 
			this.chkInativo.AutoSize = true;
			this.chkInativo.AutoState_User = true;
			this.chkInativo.BackColor = System.Drawing.Color.Transparent;
			this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTaxaServico, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkInativo.EnabledAnteriorBusca = false;
			this.chkInativo.Location = new System.Drawing.Point(10, 165);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Size = new System.Drawing.Size(58, 17);
			this.chkInativo.TabIndex = 3;
			this.chkInativo.TabStop = false;
			this.chkInativo.Text = "Inativo";
			this.chkInativo.UseVisualStyleBackColor = false;
			// 
			// chkObrigatorio
			// 
			this.chkObrigatorio.AutoSize = true;
			this.chkObrigatorio.AutoState_User = true;
			this.chkObrigatorio.BackColor = System.Drawing.Color.Transparent;
			this.chkObrigatorio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTaxaServico, "ObrigatorioOuOpcional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkObrigatorio.EnabledAnteriorBusca = false;
			this.chkObrigatorio.Location = new System.Drawing.Point(75, 165);
			this.chkObrigatorio.Name = "chkObrigatorio";
			this.chkObrigatorio.Size = new System.Drawing.Size(102, 17);
			this.chkObrigatorio.TabIndex = 4;
			this.chkObrigatorio.Text = "Taxa obrigatória";
			this.chkObrigatorio.UseVisualStyleBackColor = false;
			// 
			// lblDescricaoValor
			// 
			this.lblDescricaoValor.AutoSize = true;
			this.lblDescricaoValor.AutoState_User = true;
			this.lblDescricaoValor.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoValor.EnabledAnteriorBusca = false;
			this.lblDescricaoValor.Location = new System.Drawing.Point(7, 141);
			this.lblDescricaoValor.Name = "lblDescricaoValor";
			this.lblDescricaoValor.Size = new System.Drawing.Size(120, 13);
			this.lblDescricaoValor.TabIndex = 0;
			this.lblDescricaoValor.Text = "Valor taxa de serviço %:";
			// 
			// chkTerca
			// 
			this.chkTerca.AutoSize = true;
			this.chkTerca.AutoState_User = true;
			this.chkTerca.BackColor = System.Drawing.Color.Transparent;
			this.chkTerca.EnabledAnteriorBusca = false;
			this.chkTerca.Location = new System.Drawing.Point(11, 88);
			this.chkTerca.Name = "chkTerca";
			this.chkTerca.Size = new System.Drawing.Size(80, 17);
			this.chkTerca.TabIndex = 6;
			this.chkTerca.Text = "Terça-feira:";
			this.chkTerca.UseVisualStyleBackColor = false;
			this.chkTerca.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkQuarta
			// 
			this.chkQuarta.AutoSize = true;
			this.chkQuarta.AutoState_User = true;
			this.chkQuarta.BackColor = System.Drawing.Color.Transparent;
			this.chkQuarta.EnabledAnteriorBusca = false;
			this.chkQuarta.Location = new System.Drawing.Point(11, 111);
			this.chkQuarta.Name = "chkQuarta";
			this.chkQuarta.Size = new System.Drawing.Size(84, 17);
			this.chkQuarta.TabIndex = 9;
			this.chkQuarta.Text = "Quarta-feira:";
			this.chkQuarta.UseVisualStyleBackColor = false;
			this.chkQuarta.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkDomingo
			// 
			this.chkDomingo.AutoSize = true;
			this.chkDomingo.AutoState_User = true;
			this.chkDomingo.BackColor = System.Drawing.Color.Transparent;
			this.chkDomingo.EnabledAnteriorBusca = false;
			this.chkDomingo.Location = new System.Drawing.Point(11, 43);
			this.chkDomingo.Name = "chkDomingo";
			this.chkDomingo.Size = new System.Drawing.Size(71, 17);
			this.chkDomingo.TabIndex = 0;
			this.chkDomingo.Text = "Domingo:";
			this.chkDomingo.UseVisualStyleBackColor = false;
			this.chkDomingo.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkSegunda
			// 
			this.chkSegunda.AutoSize = true;
			this.chkSegunda.AutoState_User = true;
			this.chkSegunda.BackColor = System.Drawing.Color.Transparent;
			this.chkSegunda.EnabledAnteriorBusca = false;
			this.chkSegunda.Location = new System.Drawing.Point(11, 66);
			this.chkSegunda.Name = "chkSegunda";
			this.chkSegunda.Size = new System.Drawing.Size(95, 17);
			this.chkSegunda.TabIndex = 3;
			this.chkSegunda.Text = "Segunda-feira:";
			this.chkSegunda.UseVisualStyleBackColor = false;
			this.chkSegunda.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkSabado
			// 
			this.chkSabado.AutoSize = true;
			this.chkSabado.AutoState_User = true;
			this.chkSabado.BackColor = System.Drawing.Color.Transparent;
			this.chkSabado.EnabledAnteriorBusca = false;
			this.chkSabado.Location = new System.Drawing.Point(11, 179);
			this.chkSabado.Name = "chkSabado";
			this.chkSabado.Size = new System.Drawing.Size(66, 17);
			this.chkSabado.TabIndex = 18;
			this.chkSabado.Text = "Sábado:";
			this.chkSabado.UseVisualStyleBackColor = false;
			this.chkSabado.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkQuinta
			// 
			this.chkQuinta.AutoSize = true;
			this.chkQuinta.AutoState_User = true;
			this.chkQuinta.BackColor = System.Drawing.Color.Transparent;
			this.chkQuinta.EnabledAnteriorBusca = false;
			this.chkQuinta.Location = new System.Drawing.Point(11, 134);
			this.chkQuinta.Name = "chkQuinta";
			this.chkQuinta.Size = new System.Drawing.Size(83, 17);
			this.chkQuinta.TabIndex = 12;
			this.chkQuinta.Text = "Quinta-feira:";
			this.chkQuinta.UseVisualStyleBackColor = false;
			this.chkQuinta.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// chkSexta
			// 
			this.chkSexta.AutoSize = true;
			this.chkSexta.AutoState_User = true;
			this.chkSexta.BackColor = System.Drawing.Color.Transparent;
			this.chkSexta.EnabledAnteriorBusca = false;
			this.chkSexta.Location = new System.Drawing.Point(11, 157);
			this.chkSexta.Name = "chkSexta";
			this.chkSexta.Size = new System.Drawing.Size(79, 17);
			this.chkSexta.TabIndex = 15;
			this.chkSexta.Text = "Sexta-feira:";
			this.chkSexta.UseVisualStyleBackColor = false;
			this.chkSexta.CheckedChanged += new System.EventHandler(this.chkSemana_CheckedChanged);
			// 
			// dtHoraInicialDomingo
			// 
			this.dtHoraInicialDomingo.AutoState_User = true;
			this.dtHoraInicialDomingo.CustomFormat = "HH:mm";
			this.dtHoraInicialDomingo.EnabledAnteriorBusca = false;
			this.dtHoraInicialDomingo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialDomingo.Location = new System.Drawing.Point(112, 41);
			this.dtHoraInicialDomingo.Name = "dtHoraInicialDomingo";
			this.dtHoraInicialDomingo.ShowUpDown = true;
			this.dtHoraInicialDomingo.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialDomingo.TabIndex = 1;
			this.dtHoraInicialDomingo.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialSegunda
			// 
			this.dtHoraInicialSegunda.AutoState_User = true;
			this.dtHoraInicialSegunda.CustomFormat = "HH:mm";
			this.dtHoraInicialSegunda.EnabledAnteriorBusca = false;
			this.dtHoraInicialSegunda.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialSegunda.Location = new System.Drawing.Point(112, 64);
			this.dtHoraInicialSegunda.Name = "dtHoraInicialSegunda";
			this.dtHoraInicialSegunda.ShowUpDown = true;
			this.dtHoraInicialSegunda.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialSegunda.TabIndex = 4;
			this.dtHoraInicialSegunda.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialTerca
			// 
			this.dtHoraInicialTerca.AutoState_User = true;
			this.dtHoraInicialTerca.CustomFormat = "HH:mm";
			this.dtHoraInicialTerca.EnabledAnteriorBusca = false;
			this.dtHoraInicialTerca.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialTerca.Location = new System.Drawing.Point(112, 86);
			this.dtHoraInicialTerca.Name = "dtHoraInicialTerca";
			this.dtHoraInicialTerca.ShowUpDown = true;
			this.dtHoraInicialTerca.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialTerca.TabIndex = 7;
			this.dtHoraInicialTerca.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialQuarta
			// 
			this.dtHoraInicialQuarta.AutoState_User = true;
			this.dtHoraInicialQuarta.CustomFormat = "HH:mm";
			this.dtHoraInicialQuarta.EnabledAnteriorBusca = false;
			this.dtHoraInicialQuarta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialQuarta.Location = new System.Drawing.Point(112, 109);
			this.dtHoraInicialQuarta.Name = "dtHoraInicialQuarta";
			this.dtHoraInicialQuarta.ShowUpDown = true;
			this.dtHoraInicialQuarta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialQuarta.TabIndex = 10;
			this.dtHoraInicialQuarta.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialQuinta
			// 
			this.dtHoraInicialQuinta.AutoState_User = true;
			this.dtHoraInicialQuinta.CustomFormat = "HH:mm";
			this.dtHoraInicialQuinta.EnabledAnteriorBusca = false;
			this.dtHoraInicialQuinta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialQuinta.Location = new System.Drawing.Point(112, 132);
			this.dtHoraInicialQuinta.Name = "dtHoraInicialQuinta";
			this.dtHoraInicialQuinta.ShowUpDown = true;
			this.dtHoraInicialQuinta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialQuinta.TabIndex = 13;
			this.dtHoraInicialQuinta.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialSexta
			// 
			this.dtHoraInicialSexta.AutoState_User = true;
			this.dtHoraInicialSexta.CustomFormat = "HH:mm";
			this.dtHoraInicialSexta.EnabledAnteriorBusca = false;
			this.dtHoraInicialSexta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialSexta.Location = new System.Drawing.Point(112, 155);
			this.dtHoraInicialSexta.Name = "dtHoraInicialSexta";
			this.dtHoraInicialSexta.ShowUpDown = true;
			this.dtHoraInicialSexta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialSexta.TabIndex = 16;
			this.dtHoraInicialSexta.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraInicialSabado
			// 
			this.dtHoraInicialSabado.AutoState_User = true;
			this.dtHoraInicialSabado.CustomFormat = "HH:mm";
			this.dtHoraInicialSabado.EnabledAnteriorBusca = false;
			this.dtHoraInicialSabado.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraInicialSabado.Location = new System.Drawing.Point(112, 177);
			this.dtHoraInicialSabado.Name = "dtHoraInicialSabado";
			this.dtHoraInicialSabado.ShowUpDown = true;
			this.dtHoraInicialSabado.Size = new System.Drawing.Size(79, 20);
			this.dtHoraInicialSabado.TabIndex = 19;
			this.dtHoraInicialSabado.Value = new System.DateTime(2020, 1, 14, 0, 0, 0, 0);
			// 
			// dtHoraFinalDomingo
			// 
			this.dtHoraFinalDomingo.AutoState_User = true;
			this.dtHoraFinalDomingo.CustomFormat = "HH:mm";
			this.dtHoraFinalDomingo.EnabledAnteriorBusca = false;
			this.dtHoraFinalDomingo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalDomingo.Location = new System.Drawing.Point(197, 41);
			this.dtHoraFinalDomingo.Name = "dtHoraFinalDomingo";
			this.dtHoraFinalDomingo.ShowUpDown = true;
			this.dtHoraFinalDomingo.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalDomingo.TabIndex = 2;
			this.dtHoraFinalDomingo.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalSegunda
			// 
			this.dtHoraFinalSegunda.AutoState_User = true;
			this.dtHoraFinalSegunda.CustomFormat = "HH:mm";
			this.dtHoraFinalSegunda.EnabledAnteriorBusca = false;
			this.dtHoraFinalSegunda.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalSegunda.Location = new System.Drawing.Point(197, 64);
			this.dtHoraFinalSegunda.Name = "dtHoraFinalSegunda";
			this.dtHoraFinalSegunda.ShowUpDown = true;
			this.dtHoraFinalSegunda.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalSegunda.TabIndex = 5;
			this.dtHoraFinalSegunda.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalTerca
			// 
			this.dtHoraFinalTerca.AutoState_User = true;
			this.dtHoraFinalTerca.CustomFormat = "HH:mm";
			this.dtHoraFinalTerca.EnabledAnteriorBusca = false;
			this.dtHoraFinalTerca.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalTerca.Location = new System.Drawing.Point(197, 86);
			this.dtHoraFinalTerca.Name = "dtHoraFinalTerca";
			this.dtHoraFinalTerca.ShowUpDown = true;
			this.dtHoraFinalTerca.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalTerca.TabIndex = 8;
			this.dtHoraFinalTerca.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalQuarta
			// 
			this.dtHoraFinalQuarta.AutoState_User = true;
			this.dtHoraFinalQuarta.CustomFormat = "HH:mm";
			this.dtHoraFinalQuarta.EnabledAnteriorBusca = false;
			this.dtHoraFinalQuarta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalQuarta.Location = new System.Drawing.Point(197, 109);
			this.dtHoraFinalQuarta.Name = "dtHoraFinalQuarta";
			this.dtHoraFinalQuarta.ShowUpDown = true;
			this.dtHoraFinalQuarta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalQuarta.TabIndex = 11;
			this.dtHoraFinalQuarta.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalQuinta
			// 
			this.dtHoraFinalQuinta.AutoState_User = true;
			this.dtHoraFinalQuinta.CustomFormat = "HH:mm";
			this.dtHoraFinalQuinta.EnabledAnteriorBusca = false;
			this.dtHoraFinalQuinta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalQuinta.Location = new System.Drawing.Point(197, 132);
			this.dtHoraFinalQuinta.Name = "dtHoraFinalQuinta";
			this.dtHoraFinalQuinta.ShowUpDown = true;
			this.dtHoraFinalQuinta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalQuinta.TabIndex = 14;
			this.dtHoraFinalQuinta.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalSexta
			// 
			this.dtHoraFinalSexta.AutoState_User = true;
			this.dtHoraFinalSexta.CustomFormat = "HH:mm";
			this.dtHoraFinalSexta.EnabledAnteriorBusca = false;
			this.dtHoraFinalSexta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalSexta.Location = new System.Drawing.Point(197, 155);
			this.dtHoraFinalSexta.Name = "dtHoraFinalSexta";
			this.dtHoraFinalSexta.ShowUpDown = true;
			this.dtHoraFinalSexta.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalSexta.TabIndex = 17;
			this.dtHoraFinalSexta.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// dtHoraFinalSabado
			// 
			this.dtHoraFinalSabado.AutoState_User = true;
			this.dtHoraFinalSabado.CustomFormat = "HH:mm";
			this.dtHoraFinalSabado.EnabledAnteriorBusca = false;
			this.dtHoraFinalSabado.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtHoraFinalSabado.Location = new System.Drawing.Point(197, 177);
			this.dtHoraFinalSabado.Name = "dtHoraFinalSabado";
			this.dtHoraFinalSabado.ShowUpDown = true;
			this.dtHoraFinalSabado.Size = new System.Drawing.Size(79, 20);
			this.dtHoraFinalSabado.TabIndex = 20;
			this.dtHoraFinalSabado.Value = new System.DateTime(2020, 1, 14, 23, 59, 0, 0);
			// 
			// labelDefault4
			// 
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point(8, 20);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size(81, 13);
			this.labelDefault4.TabIndex = 0;
			this.labelDefault4.Text = "Dia da semana:";
			// 
			// labelDefault5
			// 
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point(109, 20);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size(62, 13);
			this.labelDefault5.TabIndex = 0;
			this.labelDefault5.Text = "Hora inicial:";
			// 
			// labelDefault6
			// 
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new System.Drawing.Point(194, 20);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new System.Drawing.Size(55, 13);
			this.labelDefault6.TabIndex = 0;
			this.labelDefault6.Text = "Hora final:";
			// 
			// gbxConfiguracaoSemanal
			// 
			this.gbxConfiguracaoSemanal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxConfiguracaoSemanal.AutoState_User = true;
			this.gbxConfiguracaoSemanal.Controls.Add(this.labelDefault4);
			this.gbxConfiguracaoSemanal.Controls.Add(this.labelDefault5);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalSabado);
			this.gbxConfiguracaoSemanal.Controls.Add(this.labelDefault6);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialSabado);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkTerca);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalSexta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkDomingo);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialSexta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkSabado);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalQuinta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkQuinta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialQuinta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkQuarta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalQuarta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkSegunda);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialQuarta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.chkSexta);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalTerca);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialDomingo);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialTerca);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalDomingo);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraFinalSegunda);
			this.gbxConfiguracaoSemanal.Controls.Add(this.dtHoraInicialSegunda);
			this.gbxConfiguracaoSemanal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsTaxaServico, "HabilitarConfiguracaoTaxaSemanal", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.gbxConfiguracaoSemanal.Enabled = false;
			this.gbxConfiguracaoSemanal.EnabledAnteriorBusca = false;
			this.gbxConfiguracaoSemanal.Location = new System.Drawing.Point(250, 3);
			this.gbxConfiguracaoSemanal.Name = "gbxConfiguracaoSemanal";
			this.gbxConfiguracaoSemanal.Size = new System.Drawing.Size(284, 209);
			this.gbxConfiguracaoSemanal.TabIndex = 6;
			this.gbxConfiguracaoSemanal.TabStop = false;
			// 
			// chkHabilitarConfiguracaoSemanal
			// 
			this.chkHabilitarConfiguracaoSemanal.AutoSize = true;
			this.chkHabilitarConfiguracaoSemanal.AutoState_User = true;
			this.chkHabilitarConfiguracaoSemanal.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarConfiguracaoSemanal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTaxaServico, "HabilitarConfiguracaoTaxaSemanal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkHabilitarConfiguracaoSemanal.EnabledAnteriorBusca = false;
			this.chkHabilitarConfiguracaoSemanal.Location = new System.Drawing.Point(261, 1);
			this.chkHabilitarConfiguracaoSemanal.Name = "chkHabilitarConfiguracaoSemanal";
			this.chkHabilitarConfiguracaoSemanal.Size = new System.Drawing.Size(134, 17);
			this.chkHabilitarConfiguracaoSemanal.TabIndex = 5;
			this.chkHabilitarConfiguracaoSemanal.Text = "Configuração semanal:";
			this.chkHabilitarConfiguracaoSemanal.UseVisualStyleBackColor = false;
			this.chkHabilitarConfiguracaoSemanal.CheckedChanged += new System.EventHandler(this.chkHabilitarConfiguracaoSemanal_CheckedChanged);
			// 
			// groupBoxDefault2
			// 
			this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBoxDefault2.AutoState_User = true;
			this.groupBoxDefault2.Controls.Add(this.chkGorjeta);
			this.groupBoxDefault2.Controls.Add(this.txtValor);
			this.groupBoxDefault2.Controls.Add(this.txtNome);
			this.groupBoxDefault2.Controls.Add(this.labelDefault1);
			this.groupBoxDefault2.Controls.Add(this.lblDescricaoValor);
			this.groupBoxDefault2.Controls.Add(this.chkObrigatorio);
			this.groupBoxDefault2.Controls.Add(this.chkInativo);
			this.groupBoxDefault2.Controls.Add(this.gbxTipoCobranca);
			this.groupBoxDefault2.EnabledAnteriorBusca = false;
			this.groupBoxDefault2.Location = new System.Drawing.Point(8, 3);
			this.groupBoxDefault2.Name = "groupBoxDefault2";
			this.groupBoxDefault2.Size = new System.Drawing.Size(236, 209);
			this.groupBoxDefault2.TabIndex = 4;
			this.groupBoxDefault2.TabStop = false;
			// 
			// chkGorjeta
			// 
			this.chkGorjeta.AutoSize = true;
			this.chkGorjeta.AutoState_User = true;
			this.chkGorjeta.BackColor = System.Drawing.Color.Transparent;
			this.chkGorjeta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTaxaServico, "Gorjeta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkGorjeta.EnabledAnteriorBusca = false;
			this.chkGorjeta.Location = new System.Drawing.Point(10, 186);
			this.chkGorjeta.Name = "chkGorjeta";
			this.chkGorjeta.Size = new System.Drawing.Size(60, 17);
			this.chkGorjeta.TabIndex = 5;
			this.chkGorjeta.Text = "Gorjeta";
			this.chkGorjeta.UseVisualStyleBackColor = false;
			// 
			// txtValor
			// 
			this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtValor.AutoState_User = true;
			this.txtValor.BackColor = System.Drawing.Color.LightYellow;
			this.txtValor.CampoObrigatorio = true;
			this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTaxaServico, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtValor.EnabledAnteriorBusca = false;
			this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtValor.Location = new System.Drawing.Point(135, 137);
			this.txtValor.Name = "txtValor";
			this.txtValor.Size = new System.Drawing.Size(92, 20);
			this.txtValor.TabIndex = 2;
			this.txtValor.Text = "0,00";
			this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
			this.txtValor.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtValor.ValorPadrao_User = "0,00";
			// 
			// txtNome
			// 
			this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNome.AutoState_User = true;
			this.txtNome.BackColor = System.Drawing.Color.LightYellow;
			this.txtNome.CampoObrigatorio = true;
			this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTaxaServico, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNome.EnabledAnteriorBusca = false;
			this.txtNome.Location = new System.Drawing.Point(10, 29);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(217, 20);
			this.txtNome.TabIndex = 0;
			this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.StringUpper;
			this.txtNome.ValorPadrao_User = "0";
			// 
			// FrmConfigTaxaServicoItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(541, 246);
			this.Controls.Add(this.chkHabilitarConfiguracaoSemanal);
			this.Controls.Add(this.gbxConfiguracaoSemanal);
			this.Controls.Add(this.groupBoxDefault2);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(557, 285);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(557, 285);
			this.Name = "FrmConfigTaxaServicoItem";
			this.Text = "Taxa de Serviço";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
			this.Controls.SetChildIndex(this.gbxConfiguracaoSemanal, 0);
			this.Controls.SetChildIndex(this.chkHabilitarConfiguracaoSemanal, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsTaxaServico)).EndInit();
			this.gbxTipoCobranca.ResumeLayout(false);
			this.gbxTipoCobranca.PerformLayout();
			this.gbxConfiguracaoSemanal.ResumeLayout(false);
			this.gbxConfiguracaoSemanal.PerformLayout();
			this.groupBoxDefault2.ResumeLayout(false);
			this.groupBoxDefault2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.RadioButtonDefault rdbTipoCobrancaPercentual;
		private FenvoVex.Componentes.GroupBoxDefault gbxTipoCobranca;
		private FenvoVex.Componentes.RadioButtonDefault rdbTipoCobrancaValor;
		private FenvoVex.Componentes.CheckBoxDefault chkInativo;
		private FenvoVex.Componentes.CheckBoxDefault chkObrigatorio;
		private FenvoVex.Componentes.LabelDefault lblDescricaoValor;
		private FenvoVex.Componentes.CheckBoxDefault chkTerca;
		private FenvoVex.Componentes.CheckBoxDefault chkQuarta;
		private FenvoVex.Componentes.CheckBoxDefault chkDomingo;
		private FenvoVex.Componentes.CheckBoxDefault chkSegunda;
		private FenvoVex.Componentes.CheckBoxDefault chkSabado;
		private FenvoVex.Componentes.CheckBoxDefault chkQuinta;
		private FenvoVex.Componentes.CheckBoxDefault chkSexta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialDomingo;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialSegunda;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialTerca;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialQuarta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialQuinta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialSexta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraInicialSabado;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalDomingo;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalSegunda;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalTerca;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalQuarta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalQuinta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalSexta;
		private FenvoVex.Componentes.DateTimePickerDefault dtHoraFinalSabado;
		private FenvoVex.Componentes.LabelDefault labelDefault4;
		private FenvoVex.Componentes.LabelDefault labelDefault5;
		private FenvoVex.Componentes.LabelDefault labelDefault6;
		private FenvoVex.Componentes.GroupBoxDefault gbxConfiguracaoSemanal;
		private FenvoVex.Componentes.CheckBoxDefault chkHabilitarConfiguracaoSemanal;
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
		private FenvoVex.Componentes.BindingSourceDefault bdsTaxaServico;
		private FenvoVex.Componentes.TextBoxDefault txtNome;
		private FenvoVex.Componentes.TextBoxDefault txtValor;
		private FenvoVex.Componentes.CheckBoxDefault chkGorjeta;
	}
}
