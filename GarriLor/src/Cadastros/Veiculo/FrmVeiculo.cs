/*
 * Edits one vehicle record in a form. Most fields are bound to bdsVeiculo's current ClsVeiculo,
 * while the UF combo and the carrier lookup are kept in step by hand. The state overrides call
 * into the base form's states and then adjust those unbound pieces. When a carrier search starts,
 * the carrier search form is fetched from ClsNFeFramework. The choice made in that form is written
 * into the record, and the bindings are then refreshed. The owner group box is enabled only while
 * the other-owner check box is checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using GarriLor.Padroes;
using GarriLor;


namespace GarriLor.Cadastros.Veiculo
{
    /// <summary>
    /// Registration form for one vehicle, bound through bdsVeiculo to a ClsVeiculo that the base
    /// form creates for each new record.
    /// </summary>
    public class FrmVeiculo : FrmModeloFull
    {
        /// <summary>
        /// Principal binding source for the form. Handlers cast its Current to ClsVeiculo, so they
        /// assume a current item exists.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsVeiculo;
        /// <summary>
        /// Vehicle search form, set as this form's FrmModeloBusca and owned by this form in
        /// InitializeComponent.
        /// </summary>
        private FrmVeiculoBusca frmVeiculoBusca;
        private FenvoVex.Componentes.GroupBoxDefault gbpVeiculoDeTracao;
        private FenvoVex.Componentes.LabelDefault lblCodigoInterno;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoInterno;
        private FenvoVex.Componentes.LabelDefault lblTipoCarroceria;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCarroceria;
        private FenvoVex.Componentes.LabelDefault lblTipoRodado;
        private FenvoVex.Componentes.LabelDefault lblRenavam;
        private FenvoVex.Componentes.TextBoxDefault txtRenavam;
        private FenvoVex.Componentes.LabelDefault lblPlaca;
        private FenvoVex.Componentes.LabelDefault lblTara;
        private FenvoVex.Componentes.TextBoxDefault txtTara;
        private FenvoVex.Componentes.LabelDefault lblCapacidadeM3;
        private FenvoVex.Componentes.TextBoxDefault txtCapacidadeM3;
        private FenvoVex.Componentes.LabelDefault lblCapacidadeKg;
        private FenvoVex.Componentes.TextBoxDefault txtCapacidadeKg;
        private FenvoVex.Componentes.GroupBoxDefault gbpProprietario;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoRodado;
        private FenvoVex.Componentes.LabelDefault lblUF;
        private FenvoVex.Componentes.ComboBoxDefault cmbUF;
        private FenvoVex.Componentes.LabelDefault lblTransportadora;
        private FenvoVex.Componentes.UserControlBusca uscBuscaTransportadora;
        private FenvoVex.Componentes.CheckBoxDefault chkOutroProprietario;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskPlaca;

        /// <summary>
        /// Container that holds bdsVeiculo and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmVeiculo()
            : base(true, () => new ClsVeiculo(), null)
        {
            // This must run first, because it creates the combos and attaches their bindings
            // before the enum and UF lists are loaded below.
            this.InitializeComponent();
            this.cmbTipoCarroceria.CarregarEnum(typeof(EnumTipoCarroceria));
            this.cmbTipoRodado.CarregarEnum(typeof(EnumTipoRodado));

            // cmbUF holds only the abbreviation strings. The matching UF object is looked up again
            // when the selection changes.
            foreach (var item in Padroes.ClsUF.Get(0,""))
            {
                this.cmbUF.Items.Add(item.Uf);
            }
        }
    

        public override void EstadoNovo()
        {
            base.EstadoNovo();
            this.cmbUF.SelectedItem = null;
            // Selects the first TipoRodado item as the default, which needs the list loaded in the
            // constructor to be non-empty.
            this.cmbTipoRodado.SelectedIndex = 0;
            // CheckedChanged does not fire when the bound value is unchanged, so the owner group's
            // enabled state is synced here. The handler ignores its arguments.
            chkOutroProprietario_CheckedChanged(null, null);
           
        }

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            // Repeats the owner-group sync after the base edit state has run, so the enabled state
            // set here is the one that remains.
            chkOutroProprietario_CheckedChanged(null, null);
        }

        public override void EstadoBuscar()
        {
            // cmbUF has no data binding, so the loaded record's UF is copied in by hand before the
            // base search state runs. Current and its UF must not be null here.
            this.cmbUF.Text = ((ClsVeiculo)this.bdsVeiculo.Current).UF.Uf;
            base.EstadoBuscar();
        }

        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The UF is written back only when a record exists and an item is selected. This keeps
            // EstadoNovo's cleared selection from overwriting the record with null.
            if (this.bdsVeiculo.Current != null && this.cmbUF.SelectedItem != null) {

                    ((ClsVeiculo)this.bdsVeiculo.Current).UF =
                        Padroes.ClsUF.Get(0, this.cmbUF.SelectedItem.ToString()).FirstOrDefault();
               
            }
        }

    
        private void uscBuscaTransportadora_Buscando_User(object sender, CancelEventArgs e)
        {
            // The carrier search form is fetched from ClsNFeFramework on each search, and the
            // selection handler is attached to the form returned.
            uscBuscaTransportadora.FrmModeloBusca = ClsNFeFramework.GetInstancia().FrmTransportadoraBusca();
            uscBuscaTransportadora.FrmModeloBusca.btnInAltClick_user += FrmTransportadoraBusca_btnInAltClick_user;
        }

        /// <summary>
        /// The carrier search form raises this with the chosen record as sender, and that record
        /// must implement ITransportadora.
        /// </summary>
        private void FrmTransportadoraBusca_btnInAltClick_user(object sender, EventArgs e)
        {

            ((ClsVeiculo)this.bdsVeiculo.Current).Transportadora = ((Transportadora.ITransportadora)sender);
            // Makes bound controls, including the carrier name, reread the current item after it
            // is changed in code.
            bdsVeiculo.ResetBindings(false);
        }

        private void uscBuscaTransportadora_Limpar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Any error is shown to the user, and the cursor is restored in either case.
            try
            {
                ((ClsVeiculo)this.bdsVeiculo.Current).Transportadora = null;
                bdsVeiculo.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        private void uscBuscaTransportadora_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Does nothing when no carrier is linked.
            if (((ClsVeiculo)this.bdsVeiculo.Current).Transportadora != null)
                ClsNFeFramework.GetInstancia().VisualizarTransportadora(((ClsVeiculo)this.bdsVeiculo.Current).Transportadora);

            this.Cursor = Cursors.Default;
        }

        private void chkOutroProprietario_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked disables the whole owner group, including the carrier lookup. Besides the
            // event, this handler is called directly by EstadoNovo and EstadoAlterar.
            this.gbpProprietario.Enabled = chkOutroProprietario.Checked;
        }


        /// <summary>
        /// Disposes the component container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        /// <summary>
        /// Builds the layout. Each field control is bound to a ClsVeiculo property with
        /// OnPropertyChanged, so edits reach the record on every change. The carrier lookup is
        /// bound to NomeTransportadora with the default update mode, and cmbUF has no binding and
        /// relies on its SelectedIndexChanged handler. bdsVeiculo is also registered as the
        /// principal binding source and frmVeiculoBusca as the search form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsVeiculo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmVeiculoBusca = new GarriLor.Cadastros.Veiculo.FrmVeiculoBusca();
            this.gbpVeiculoDeTracao = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbTipoRodado = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblTara = new FenvoVex.Componentes.LabelDefault();
            this.txtTara = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCapacidadeM3 = new FenvoVex.Componentes.LabelDefault();
            this.txtCapacidadeM3 = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCapacidadeKg = new FenvoVex.Componentes.LabelDefault();
            this.txtCapacidadeKg = new FenvoVex.Componentes.TextBoxDefault();
            this.lblRenavam = new FenvoVex.Componentes.LabelDefault();
            this.txtRenavam = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTipoRodado = new FenvoVex.Componentes.LabelDefault();
            this.lblTipoCarroceria = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoCarroceria = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblUF = new FenvoVex.Componentes.LabelDefault();
            this.cmbUF = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblPlaca = new FenvoVex.Componentes.LabelDefault();
            this.lblCodigoInterno = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoInterno = new FenvoVex.Componentes.TextBoxDefault();
            this.gbpProprietario = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaTransportadora = new FenvoVex.Componentes.UserControlBusca();
            this.lblTransportadora = new FenvoVex.Componentes.LabelDefault();
            this.chkOutroProprietario = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskPlaca = new FenvoVex.Componentes.MaskedTextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVeiculo)).BeginInit();
            this.gbpVeiculoDeTracao.SuspendLayout();
            this.gbpProprietario.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 260);
            this.pnlDefault.Size = new System.Drawing.Size(490, 30);
            // 
            // bdsVeiculo
            // 
            this.bdsVeiculo.DataSource = typeof(GarriLor.Cadastros.Veiculo.ClsVeiculo);
            this.bdsVeiculo.SupportsSorting_User = true;
            // 
            // frmVeiculoBusca
            // 
            this.frmVeiculoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))),
                ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVeiculoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))),
                ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVeiculoBusca.ClientSize = new System.Drawing.Size(509, 341);
            this.frmVeiculoBusca.FrmModeloBusca = null;
            this.frmVeiculoBusca.FrmOwner = this;
            this.frmVeiculoBusca.HelpKeyword_User = null;
            this.frmVeiculoBusca.KeyPreview = true;
            this.frmVeiculoBusca.Location = new System.Drawing.Point(420, 174);
            this.frmVeiculoBusca.MinimumSize = new System.Drawing.Size(525, 380);
            this.frmVeiculoBusca.Name = "frmVeiculoBusca";
            this.frmVeiculoBusca.ShowIcon = false;
            this.frmVeiculoBusca.ShowInTaskbar = false;
            this.frmVeiculoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmVeiculoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmVeiculoBusca.Text = "Buscar Veículo";
            this.frmVeiculoBusca.Visible = false;
            // 
            // gbpVeiculoDeTracao
            // 
            this.gbpVeiculoDeTracao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbpVeiculoDeTracao.AutoState_User = true;
            this.gbpVeiculoDeTracao.Controls.Add(this.cmbTipoRodado);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblTara);
            this.gbpVeiculoDeTracao.Controls.Add(this.txtTara);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblCapacidadeM3);
            this.gbpVeiculoDeTracao.Controls.Add(this.txtCapacidadeM3);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblCapacidadeKg);
            this.gbpVeiculoDeTracao.Controls.Add(this.txtCapacidadeKg);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblRenavam);
            this.gbpVeiculoDeTracao.Controls.Add(this.txtRenavam);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblTipoRodado);
            this.gbpVeiculoDeTracao.Controls.Add(this.lblTipoCarroceria);
            this.gbpVeiculoDeTracao.Controls.Add(this.cmbTipoCarroceria);
            this.gbpVeiculoDeTracao.EnabledAnteriorBusca = false;
            this.gbpVeiculoDeTracao.Location = new System.Drawing.Point(5, 64);
            this.gbpVeiculoDeTracao.Name = "gbpVeiculoDeTracao";
            this.gbpVeiculoDeTracao.Size = new System.Drawing.Size(480, 125);
            this.gbpVeiculoDeTracao.TabIndex = 1;
            this.gbpVeiculoDeTracao.TabStop = false;
            this.gbpVeiculoDeTracao.Text = "Veículo de tração";
            // 
            // cmbTipoRodado
            // 
            this.cmbTipoRodado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbTipoRodado.AutoState_User = true;
            this.cmbTipoRodado.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoRodado.CampoObrigatorio = true;
            this.cmbTipoRodado.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVeiculo, "TipoRodado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoRodado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoRodado.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoRodado.EnabledAnteriorBusca = false;
            this.cmbTipoRodado.FormattingEnabled = true;
            this.cmbTipoRodado.Location = new System.Drawing.Point(344, 81);
            this.cmbTipoRodado.Name = "cmbTipoRodado";
            this.cmbTipoRodado.ReadOnly_User = true;
            this.cmbTipoRodado.Size = new System.Drawing.Size(126, 21);
            this.cmbTipoRodado.TabIndex = 11;
            // 
            // lblTara
            // 
            this.lblTara.AutoSize = true;
            this.lblTara.AutoState_User = true;
            this.lblTara.BackColor = System.Drawing.Color.Transparent;
            this.lblTara.EnabledAnteriorBusca = false;
            this.lblTara.Location = new System.Drawing.Point(306, 32);
            this.lblTara.Name = "lblTara";
            this.lblTara.Size = new System.Drawing.Size(32, 13);
            this.lblTara.TabIndex = 2;
            this.lblTara.Text = "Tara:";
            // 
            // txtTara
            // 
            this.txtTara.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTara.AutoState_User = true;
            this.txtTara.BackColor = System.Drawing.SystemColors.Control;
            this.txtTara.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "Tara", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTara.EnabledAnteriorBusca = false;
            this.txtTara.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtTara.Location = new System.Drawing.Point(344, 29);
            this.txtTara.Name = "txtTara";
            this.txtTara.ReadOnly = true;
            this.txtTara.Size = new System.Drawing.Size(126, 20);
            this.txtTara.TabIndex = 3;
            this.txtTara.Text = "0";
            this.txtTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTara.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Dinheiro;
            this.txtTara.ValorPadrao_User = "0";
            // 
            // lblCapacidadeM3
            // 
            this.lblCapacidadeM3.AutoSize = true;
            this.lblCapacidadeM3.AutoState_User = true;
            this.lblCapacidadeM3.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacidadeM3.EnabledAnteriorBusca = false;
            this.lblCapacidadeM3.Location = new System.Drawing.Point(256, 59);
            this.lblCapacidadeM3.Name = "lblCapacidadeM3";
            this.lblCapacidadeM3.Size = new System.Drawing.Size(82, 13);
            this.lblCapacidadeM3.TabIndex = 6;
            this.lblCapacidadeM3.Text = "Capacidade M³:";
            // 
            // txtCapacidadeM3
            // 
            this.txtCapacidadeM3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCapacidadeM3.AutoState_User = true;
            this.txtCapacidadeM3.BackColor = System.Drawing.SystemColors.Control;
            this.txtCapacidadeM3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "CapacidadeM3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCapacidadeM3.EnabledAnteriorBusca = false;
            this.txtCapacidadeM3.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtCapacidadeM3.Location = new System.Drawing.Point(344, 55);
            this.txtCapacidadeM3.Name = "txtCapacidadeM3";
            this.txtCapacidadeM3.ReadOnly = true;
            this.txtCapacidadeM3.Size = new System.Drawing.Size(126, 20);
            this.txtCapacidadeM3.TabIndex = 7;
            this.txtCapacidadeM3.Text = "0";
            this.txtCapacidadeM3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCapacidadeM3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Dinheiro;
            this.txtCapacidadeM3.ValorPadrao_User = "0";
            // 
            // lblCapacidadeKg
            // 
            this.lblCapacidadeKg.AutoSize = true;
            this.lblCapacidadeKg.AutoState_User = true;
            this.lblCapacidadeKg.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacidadeKg.EnabledAnteriorBusca = false;
            this.lblCapacidadeKg.Location = new System.Drawing.Point(21, 58);
            this.lblCapacidadeKg.Name = "lblCapacidadeKg";
            this.lblCapacidadeKg.Size = new System.Drawing.Size(83, 13);
            this.lblCapacidadeKg.TabIndex = 4;
            this.lblCapacidadeKg.Text = "Capacidade Kg:";
            // 
            // txtCapacidadeKg
            // 
            this.txtCapacidadeKg.AutoState_User = true;
            this.txtCapacidadeKg.BackColor = System.Drawing.SystemColors.Control;
            this.txtCapacidadeKg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "CapacidadeKg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCapacidadeKg.EnabledAnteriorBusca = false;
            this.txtCapacidadeKg.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtCapacidadeKg.Location = new System.Drawing.Point(110, 55);
            this.txtCapacidadeKg.Name = "txtCapacidadeKg";
            this.txtCapacidadeKg.ReadOnly = true;
            this.txtCapacidadeKg.Size = new System.Drawing.Size(126, 20);
            this.txtCapacidadeKg.TabIndex = 5;
            this.txtCapacidadeKg.Text = "0";
            this.txtCapacidadeKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCapacidadeKg.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Dinheiro;
            this.txtCapacidadeKg.ValorPadrao_User = "0";
            // 
            // lblRenavam
            // 
            this.lblRenavam.AutoSize = true;
            this.lblRenavam.AutoState_User = true;
            this.lblRenavam.BackColor = System.Drawing.Color.Transparent;
            this.lblRenavam.EnabledAnteriorBusca = false;
            this.lblRenavam.Location = new System.Drawing.Point(48, 32);
            this.lblRenavam.Name = "lblRenavam";
            this.lblRenavam.Size = new System.Drawing.Size(56, 13);
            this.lblRenavam.TabIndex = 0;
            this.lblRenavam.Text = "Renavam:";
            // 
            // txtRenavam
            // 
            this.txtRenavam.AutoState_User = true;
            this.txtRenavam.BackColor = System.Drawing.SystemColors.Control;
            this.txtRenavam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "Renavam", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRenavam.EnabledAnteriorBusca = false;
            this.txtRenavam.Location = new System.Drawing.Point(110, 29);
            this.txtRenavam.Name = "txtRenavam";
            this.txtRenavam.ReadOnly = true;
            this.txtRenavam.Size = new System.Drawing.Size(126, 20);
            this.txtRenavam.TabIndex = 1;
            this.txtRenavam.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.InteiroLongo;
            this.txtRenavam.ValorPadrao_User = "0";
            // 
            // lblTipoRodado
            // 
            this.lblTipoRodado.AutoSize = true;
            this.lblTipoRodado.AutoState_User = true;
            this.lblTipoRodado.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoRodado.EnabledAnteriorBusca = false;
            this.lblTipoRodado.Location = new System.Drawing.Point(256, 84);
            this.lblTipoRodado.Name = "lblTipoRodado";
            this.lblTipoRodado.Size = new System.Drawing.Size(82, 13);
            this.lblTipoRodado.TabIndex = 10;
            this.lblTipoRodado.Text = "Tipo do rodado:";
            // 
            // lblTipoCarroceria
            // 
            this.lblTipoCarroceria.AutoSize = true;
            this.lblTipoCarroceria.AutoState_User = true;
            this.lblTipoCarroceria.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoCarroceria.EnabledAnteriorBusca = false;
            this.lblTipoCarroceria.Location = new System.Drawing.Point(8, 84);
            this.lblTipoCarroceria.Name = "lblTipoCarroceria";
            this.lblTipoCarroceria.Size = new System.Drawing.Size(96, 13);
            this.lblTipoCarroceria.TabIndex = 8;
            this.lblTipoCarroceria.Text = "Tipo de carroceria:";
            // 
            // cmbTipoCarroceria
            // 
            this.cmbTipoCarroceria.AutoState_User = true;
            this.cmbTipoCarroceria.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoCarroceria.CampoObrigatorio = true;
            this.cmbTipoCarroceria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVeiculo, "TipoCarroceria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCarroceria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoCarroceria.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCarroceria.EnabledAnteriorBusca = false;
            this.cmbTipoCarroceria.FormattingEnabled = true;
            this.cmbTipoCarroceria.Location = new System.Drawing.Point(110, 81);
            this.cmbTipoCarroceria.Name = "cmbTipoCarroceria";
            this.cmbTipoCarroceria.ReadOnly_User = true;
            this.cmbTipoCarroceria.Size = new System.Drawing.Size(126, 21);
            this.cmbTipoCarroceria.TabIndex = 9;
            // 
            // lblUF
            // 
            this.lblUF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUF.AutoSize = true;
            this.lblUF.AutoState_User = true;
            this.lblUF.BackColor = System.Drawing.Color.Transparent;
            this.lblUF.EnabledAnteriorBusca = false;
            this.lblUF.Location = new System.Drawing.Point(306, 25);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(24, 13);
            this.lblUF.TabIndex = 4;
            this.lblUF.Text = "UF:";
            // 
            // cmbUF
            // 
            this.cmbUF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbUF.AutoState_User = true;
            this.cmbUF.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUF.CampoObrigatorio = true;
            this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUF.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUF.EnabledAnteriorBusca = false;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Location = new System.Drawing.Point(336, 22);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.ReadOnly_User = true;
            this.cmbUF.Size = new System.Drawing.Size(49, 21);
            this.cmbUF.TabIndex = 5;
            this.cmbUF.SelectedIndexChanged += new System.EventHandler(this.cmbUF_SelectedIndexChanged);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.AutoState_User = true;
            this.lblPlaca.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaca.EnabledAnteriorBusca = false;
            this.lblPlaca.Location = new System.Drawing.Point(145, 25);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(37, 13);
            this.lblPlaca.TabIndex = 2;
            this.lblPlaca.Text = "Placa:";
            // 
            // lblCodigoInterno
            // 
            this.lblCodigoInterno.AutoSize = true;
            this.lblCodigoInterno.AutoState_User = true;
            this.lblCodigoInterno.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigoInterno.EnabledAnteriorBusca = false;
            this.lblCodigoInterno.Location = new System.Drawing.Point(8, 25);
            this.lblCodigoInterno.Name = "lblCodigoInterno";
            this.lblCodigoInterno.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoInterno.TabIndex = 0;
            this.lblCodigoInterno.Text = "Código:";
            // 
            // txtCodigoInterno
            // 
            this.txtCodigoInterno.AutoState_User = true;
            this.txtCodigoInterno.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoInterno.CampoObrigatorio = true;
            this.txtCodigoInterno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "CodigoInterno", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoInterno.EnabledAnteriorBusca = false;
            this.txtCodigoInterno.Location = new System.Drawing.Point(56, 22);
            this.txtCodigoInterno.Name = "txtCodigoInterno";
            this.txtCodigoInterno.ReadOnly = true;
            this.txtCodigoInterno.Size = new System.Drawing.Size(83, 20);
            this.txtCodigoInterno.TabIndex = 1;
            this.txtCodigoInterno.TabStop = false;
            this.txtCodigoInterno.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.InteiroLongo;
            this.txtCodigoInterno.ValorPadrao_User = "0";
            // 
            // gbpProprietario
            // 
            this.gbpProprietario.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbpProprietario.AutoState_User = true;
            this.gbpProprietario.Controls.Add(this.uscBuscaTransportadora);
            this.gbpProprietario.Controls.Add(this.lblTransportadora);
            this.gbpProprietario.EnabledAnteriorBusca = false;
            this.gbpProprietario.Location = new System.Drawing.Point(5, 195);
            this.gbpProprietario.Name = "gbpProprietario";
            this.gbpProprietario.Size = new System.Drawing.Size(480, 61);
            this.gbpProprietario.TabIndex = 3;
            this.gbpProprietario.TabStop = false;
            this.gbpProprietario.Text = "                                                                       ";
            // 
            // uscBuscaTransportadora
            // 
            this.uscBuscaTransportadora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaTransportadora.AutoState_User = true;
            this.uscBuscaTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "NomeTransportadora", true));
            this.uscBuscaTransportadora.EnabledAnteriorBusca = false;
            this.uscBuscaTransportadora.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaTransportadora.FrmModeloBusca = null;
            this.uscBuscaTransportadora.Location = new System.Drawing.Point(104, 23);
            this.uscBuscaTransportadora.MostrarBotao = true;
            this.uscBuscaTransportadora.Name = "uscBuscaTransportadora";
            this.uscBuscaTransportadora.ReadOnly_User = true;
            this.uscBuscaTransportadora.Size = new System.Drawing.Size(356, 22);
            this.uscBuscaTransportadora.TabIndex = 1;
            this.uscBuscaTransportadora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscBuscaTransportadora.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaTransportadora_Buscando_User);
            this.uscBuscaTransportadora.Visualizar_User += new System.EventHandler(this.uscBuscaTransportadora_Visualizar_User);
            this.uscBuscaTransportadora.Limpar_User += new System.EventHandler(this.uscBuscaTransportadora_Limpar_User);
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.AutoSize = true;
            this.lblTransportadora.AutoState_User = true;
            this.lblTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.lblTransportadora.EnabledAnteriorBusca = false;
            this.lblTransportadora.Location = new System.Drawing.Point(16, 28);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new System.Drawing.Size(82, 13);
            this.lblTransportadora.TabIndex = 0;
            this.lblTransportadora.Text = "Transportadora:";
            // 
            // chkOutroProprietario
            // 
            this.chkOutroProprietario.AutoSize = true;
            this.chkOutroProprietario.AutoState_User = true;
            this.chkOutroProprietario.BackColor = System.Drawing.Color.Transparent;
            this.chkOutroProprietario.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsVeiculo, "VeiculoOutroProprietario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOutroProprietario.EnabledAnteriorBusca = false;
            this.chkOutroProprietario.Location = new System.Drawing.Point(16, 193);
            this.chkOutroProprietario.Name = "chkOutroProprietario";
            this.chkOutroProprietario.Size = new System.Drawing.Size(221, 17);
            this.chkOutroProprietario.TabIndex = 2;
            this.chkOutroProprietario.Text = "O proprietário não é o emitente da MDF-e";
            this.chkOutroProprietario.UseVisualStyleBackColor = false;
            this.chkOutroProprietario.CheckedChanged += new System.EventHandler(this.chkOutroProprietario_CheckedChanged);
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsVeiculo, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(404, 25);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 6;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.mskPlaca);
            this.groupBoxDefault1.Controls.Add(this.lblUF);
            this.groupBoxDefault1.Controls.Add(this.chkInativo);
            this.groupBoxDefault1.Controls.Add(this.cmbUF);
            this.groupBoxDefault1.Controls.Add(this.lblCodigoInterno);
            this.groupBoxDefault1.Controls.Add(this.txtCodigoInterno);
            this.groupBoxDefault1.Controls.Add(this.lblPlaca);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(480, 58);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // mskPlaca
            // 
            this.mskPlaca.AutoState_User = true;
            this.mskPlaca.BackColor = System.Drawing.SystemColors.Control;
            this.mskPlaca.CampoObrigatorio = true;
            this.mskPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVeiculo, "Placa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskPlaca.EnabledAnteriorBusca = false;
            this.mskPlaca.Location = new System.Drawing.Point(182, 22);
            this.mskPlaca.Mask = "???#a##";
            this.mskPlaca.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.PlacaCarro;
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(118, 20);
            this.mskPlaca.TabIndex = 18;
            this.mskPlaca.TextSemMascara_User = "";
            // 
            // FrmVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsVeiculo;
            this.ClientSize = new System.Drawing.Size(490, 290);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.chkOutroProprietario);
            this.Controls.Add(this.gbpProprietario);
            this.Controls.Add(this.gbpVeiculoDeTracao);
            this.FrmModeloBusca = this.frmVeiculoBusca;
            this.MinimumSize = new System.Drawing.Size(506, 329);
            this.Name = "FrmVeiculo";
            this.Text = "Veículo";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbpVeiculoDeTracao, 0);
            this.Controls.SetChildIndex(this.gbpProprietario, 0);
            this.Controls.SetChildIndex(this.chkOutroProprietario, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVeiculo)).EndInit();
            this.gbpVeiculoDeTracao.ResumeLayout(false);
            this.gbpVeiculoDeTracao.PerformLayout();
            this.gbpProprietario.ResumeLayout(false);
            this.gbpProprietario.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

     
    }
}
