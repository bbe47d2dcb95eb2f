/*
 * Edits one SPED C113 referenced-document record in a form opened in Alterar mode. The constructor
 * builds the controls, narrows the model list, loads the enum combos, then points
 * bdsDocSpedFiscalC113 at the passed record and adds hand-made text bindings for number, series
 * and subseries. The other fields are bound in InitializeComponent. The issuer is changed only
 * through the search control's three events, which write Emitente on the current record and then
 * reset the bindings. Saving goes through btnInAlt_Click, which validates the record before
 * handing it to the base handler.
 */
namespace GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using FenvoVex;
    using FenvoVex.Componentes;
    using GarriLor.NotaFiscal;

    /// <summary>
    /// form para visualizar o sped C113.
    /// </summary>
    public class FrmDocSpedFiscalC113 : FrmModeloSimple
    {
        /// <summary>
        /// The bindings use OnPropertyChanged, so edits reach the passed object while the user
        /// types, before any save.
        /// </summary>
        public FrmDocSpedFiscalC113(ClsDocSpedFiscalC113 pDocSpedFiscalC113)
            : base(Eoperacao.Alterar)
        {
            // Must run first, since everything below uses the controls it creates. The Modelo list
            // then replaces the designer's bdsModelos source with only models 01, 02, 04, 55, 57,
            // 59 and 65.
            this.InitializeComponent();

            //----------------------------------------
            // var list dos campos que compoem o form
            //----------------------------------------
            #region lists

            this.cmbModelo.DataSource = ClsNFeDocumentoFiscalReferenciadoModelo.Get().FindAll(it => 
                it.Modelo == "01" ||
                it.Modelo == "02" ||
                it.Modelo == "04" ||
                it.Modelo == "55" ||
                it.Modelo == "57" ||
                it.Modelo == "59" ||
                it.Modelo == "65");
            // These combos bind through SelectedValue, so the enum lists must be loaded before the
            // record is attached.
            cmbTipoOperacao.CarregarEnum(typeof(EnumTipoOperacaoNF));
            // The designer binds cmbTipoEmissao's SelectedValue to the record's IndicadorEmitente
            // property, and this enum supplies its values.
            cmbTipoEmissao.CarregarEnum(typeof(EnumIndicadorEmitente));

            #endregion

            //----------------------------------------
            // seta todos os controles vazio
            //----------------------------------------
            #region controles clear

            this.txtNumeroDocFiscal.Clear();
            // Clears the designer placeholder text before the manual bindings below take over
            // these boxes.
            this.txtSerie.Clear();
            // Subserie is the one box of these three not marked CampoObrigatorio, and it is
            // limited to 18 characters.
            this.txtSubserie.Clear();

            #endregion

            //----------------------------------------
            // adiciona o bind da propriedades dos controles vazios
            //----------------------------------------
            #region databinding

            this.bdsDocSpedFiscalC113.DataSource = pDocSpedFiscalC113;
            // The data source is set first so these bindings attach to the passed record. A null
            // property shows as empty text.
            this.txtNumeroDocFiscal.DataBindings.Add("Text", this.bdsDocSpedFiscalC113, "Numero", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // Each keystroke is written back to the record, so Validar sees the text exactly as
            // typed.
            this.txtSerie.DataBindings.Add("Text", this.bdsDocSpedFiscalC113, "Serie", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // Subserie is bound the same way as the two boxes above it.
            this.txtSubserie.DataBindings.Add("Text", this.bdsDocSpedFiscalC113, "Subserie", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            #endregion
        }

        /// <summary>
        /// Any exception from Validar or from the base handler is caught here and shown as a
        /// warning, so it goes no further.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Current is the record given to the constructor.
                ClsDocSpedFiscalC113 docSpedFiscalC113 = (ClsDocSpedFiscalC113)this.bdsDocSpedFiscalC113.Current;
                // Validar reports a bad record by throwing. The base save is then skipped and the
                // message is shown below.
                docSpedFiscalC113.Validar();

                // The record, not the button, is passed as sender to the base handler.
                base.btnInAlt_Click(docSpedFiscalC113, e);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the search control's Buscando_User event and fills Emitente from the framework's
        /// recipient lookup.
        /// </summary>
        private void uscBuscaDestinatario_Buscando_User(object sender, CancelEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // A null result leaves the current issuer unchanged.
                INFeParticipante nFeParticipante = ClsNFeFramework.GetInstancia().BuscarDestinatarioNFe();
                if (nFeParticipante != null)
                {
                    ((ClsDocSpedFiscalC113)this.bdsDocSpedFiscalC113.Current).Emitente = nFeParticipante;
                    // Emitente is set directly and its display binding never writes back, so the
                    // bindings must be reset for the new issuer to show.
                    this.bdsDocSpedFiscalC113.ResetBindings(false);
                }
            }
            catch (Exception er)
            {
                // Lookup errors use the Information icon, unlike the Warning icon used on save.
                MessageBox.Show(er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            // Not in a finally block; the catch above keeps exceptions from skipping this reset.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on Limpar_User and sets Emitente to null, which the issuer box then shows through
        /// EmitenteDisplay.
        /// </summary>
        private void uscBuscaDestinatario_Limpar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ((ClsDocSpedFiscalC113)this.bdsDocSpedFiscalC113.Current).Emitente = null;
            // Refreshes EmitenteDisplay after clearing, for the same reason as in the search
            // handler.
            this.bdsDocSpedFiscalC113.ResetBindings(false);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on Visualizar_User and opens the current issuer through the framework singleton.
        /// </summary>
        private void uscBuscaDestinatario_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // With no issuer set, nothing is opened.
            if (((ClsDocSpedFiscalC113)this.bdsDocSpedFiscalC113.Current).Emitente != null)
            {
                // Emitente is read again from Current for the call, so it is the same value that
                // the null check passed.
                ClsNFeFramework.GetInstancia().VisualizarDestinatario(((ClsDocSpedFiscalC113)this.bdsDocSpedFiscalC113.Current).Emitente);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both binding sources were constructed with components, so disposing the container
            // also disposes them.
            if ( disposing && (this.components != null) )
            {
                this.components.Dispose();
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
            this.bdsDocSpedFiscalC113 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaDestinatario = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoEmissao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtNumeroDocFiscal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault49 = new FenvoVex.Componentes.LabelDefault();
            this.txtSubserie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModelos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoOperacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocSpedFiscalC113)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModelos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 153);
            this.pnlDefault.Size = new System.Drawing.Size(408, 30);
            // 
            // bdsDocSpedFiscalC113
            // 
            this.bdsDocSpedFiscalC113.DataSource = typeof(GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113.ClsDocSpedFiscalC113);
            this.bdsDocSpedFiscalC113.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaDestinatario);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoEmissao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.txtChaveAcesso);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.dtpDataEmissao);
            this.groupBoxDefault1.Controls.Add(this.txtNumeroDocFiscal);
            this.groupBoxDefault1.Controls.Add(this.labelDefault49);
            this.groupBoxDefault1.Controls.Add(this.txtSubserie);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.txtSerie);
            this.groupBoxDefault1.Controls.Add(this.labelDefault17);
            this.groupBoxDefault1.Controls.Add(this.cmbModelo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault13);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoOperacao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(402, 147);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaDestinatario
            // 
            this.uscBuscaDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaDestinatario.AutoState_User = true;
            this.uscBuscaDestinatario.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaDestinatario.CampoObrigatorio = true;
            this.uscBuscaDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDocSpedFiscalC113, "EmitenteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaDestinatario.EnabledAnteriorBusca = false;
            this.uscBuscaDestinatario.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaDestinatario.FrmModeloBusca = null;
            this.uscBuscaDestinatario.HabilitarBuscaRapida = false;
            this.uscBuscaDestinatario.Location = new System.Drawing.Point(97, 64);
            this.uscBuscaDestinatario.MostrarBotao = true;
            this.uscBuscaDestinatario.Name = "uscBuscaDestinatario";
            this.uscBuscaDestinatario.ReadOnly_User = false;
            this.uscBuscaDestinatario.Size = new System.Drawing.Size(298, 22);
            this.uscBuscaDestinatario.TabIndex = 4;
            this.uscBuscaDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscBuscaDestinatario.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaDestinatario_Buscando_User);
            this.uscBuscaDestinatario.Visualizar_User += new System.EventHandler(this.uscBuscaDestinatario_Visualizar_User);
            this.uscBuscaDestinatario.Limpar_User += new System.EventHandler(this.uscBuscaDestinatario_Limpar_User);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(13, 121);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(79, 13);
            this.labelDefault2.TabIndex = 36;
            this.labelDefault2.Text = "Indicador emit.:";
            // 
            // cmbTipoEmissao
            // 
            this.cmbTipoEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoEmissao.AutoState_User = true;
            this.cmbTipoEmissao.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoEmissao.CampoObrigatorio = true;
            this.cmbTipoEmissao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDocSpedFiscalC113, "IndicadorEmitente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEmissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEmissao.EnabledAnteriorBusca = false;
            this.cmbTipoEmissao.FormattingEnabled = true;
            this.cmbTipoEmissao.Location = new System.Drawing.Point(98, 118);
            this.cmbTipoEmissao.Name = "cmbTipoEmissao";
            this.cmbTipoEmissao.ReadOnly_User = false;
            this.cmbTipoEmissao.Size = new System.Drawing.Size(115, 21);
            this.cmbTipoEmissao.TabIndex = 7;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(41, 68);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(51, 13);
            this.labelDefault6.TabIndex = 32;
            this.labelDefault6.Text = "Emitente:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(14, 42);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(78, 13);
            this.labelDefault5.TabIndex = 31;
            this.labelDefault5.Text = "Chave acesso:";
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChaveAcesso.AutoState_User = false;
            this.txtChaveAcesso.BackColor = System.Drawing.SystemColors.Window;
            this.txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDocSpedFiscalC113, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAcesso.EnabledAnteriorBusca = false;
            this.txtChaveAcesso.Location = new System.Drawing.Point(98, 39);
            this.txtChaveAcesso.MaxLength = 44;
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Size = new System.Drawing.Size(296, 20);
            this.txtChaveAcesso.TabIndex = 3;
            this.txtChaveAcesso.TabStop = false;
            this.txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.CNPJ_COMPLETO;
            this.txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(219, 94);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(74, 13);
            this.labelDefault4.TabIndex = 29;
            this.labelDefault4.Text = "Data emissão:";
            // 
            // dtpDataEmissao
            // 
            this.dtpDataEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataEmissao.AutoState_User = true;
            this.dtpDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsDocSpedFiscalC113, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataEmissao.EnabledAnteriorBusca = false;
            this.dtpDataEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataEmissao.Location = new System.Drawing.Point(299, 92);
            this.dtpDataEmissao.Name = "dtpDataEmissao";
            this.dtpDataEmissao.Size = new System.Drawing.Size(95, 20);
            this.dtpDataEmissao.TabIndex = 6;
            this.dtpDataEmissao.Value = new System.DateTime(2016, 9, 30, 0, 0, 0, 0);
            // 
            // txtNumeroDocFiscal
            // 
            this.txtNumeroDocFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroDocFiscal.AutoState_User = false;
            this.txtNumeroDocFiscal.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumeroDocFiscal.CampoObrigatorio = true;
            this.txtNumeroDocFiscal.EnabledAnteriorBusca = false;
            this.txtNumeroDocFiscal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtNumeroDocFiscal.FormatarDeAcordoComTipoValor_User = false;
            this.txtNumeroDocFiscal.Location = new System.Drawing.Point(98, 13);
            this.txtNumeroDocFiscal.Name = "txtNumeroDocFiscal";
            this.txtNumeroDocFiscal.Size = new System.Drawing.Size(91, 20);
            this.txtNumeroDocFiscal.TabIndex = 0;
            this.txtNumeroDocFiscal.Text = "<binding feito na mão>";
            this.txtNumeroDocFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDocFiscal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.CNPJ_COMPLETO;
            this.txtNumeroDocFiscal.ValorPadrao_User = "";
            // 
            // labelDefault49
            // 
            this.labelDefault49.AutoSize = true;
            this.labelDefault49.AutoState_User = true;
            this.labelDefault49.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault49.EnabledAnteriorBusca = false;
            this.labelDefault49.Location = new System.Drawing.Point(6, 16);
            this.labelDefault49.Name = "labelDefault49";
            this.labelDefault49.Size = new System.Drawing.Size(86, 13);
            this.labelDefault49.TabIndex = 27;
            this.labelDefault49.Text = "Núm. doc. fiscal:";
            // 
            // txtSubserie
            // 
            this.txtSubserie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubserie.AutoState_User = false;
            this.txtSubserie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubserie.EnabledAnteriorBusca = false;
            this.txtSubserie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtSubserie.FormatarDeAcordoComTipoValor_User = false;
            this.txtSubserie.Location = new System.Drawing.Point(346, 13);
            this.txtSubserie.MaxLength = 18;
            this.txtSubserie.Name = "txtSubserie";
            this.txtSubserie.Size = new System.Drawing.Size(48, 20);
            this.txtSubserie.TabIndex = 2;
            this.txtSubserie.Text = "<binding feito na mão>";
            this.txtSubserie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubserie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.CNPJ_COMPLETO;
            this.txtSubserie.ValorPadrao_User = "";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(289, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(51, 13);
            this.labelDefault3.TabIndex = 25;
            this.labelDefault3.Text = "Subserie:";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = false;
            this.txtSerie.BackColor = System.Drawing.Color.LightYellow;
            this.txtSerie.CampoObrigatorio = true;
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtSerie.FormatarDeAcordoComTipoValor_User = false;
            this.txtSerie.Location = new System.Drawing.Point(235, 13);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.Text = "<binding feito na mão>";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.CNPJ_COMPLETO;
            this.txtSerie.ValorPadrao_User = "";
            // 
            // labelDefault17
            // 
            this.labelDefault17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(195, 16);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(34, 13);
            this.labelDefault17.TabIndex = 23;
            this.labelDefault17.Text = "Série:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.BackColor = System.Drawing.Color.LightYellow;
            this.cmbModelo.CampoObrigatorio = true;
            this.cmbModelo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsDocSpedFiscalC113, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModelo.DataSource = this.bdsModelos;
            this.cmbModelo.DisplayMember = "Modelo";
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(98, 91);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = false;
            this.cmbModelo.Size = new System.Drawing.Size(115, 21);
            this.cmbModelo.TabIndex = 5;
            // 
            // bdsModelos
            // 
            this.bdsModelos.DataSource = typeof(ClsNFeDocumentoFiscalReferenciadoModelo);
            this.bdsModelos.SupportsSorting_User = true;
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(47, 94);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(45, 13);
            this.labelDefault13.TabIndex = 20;
            this.labelDefault13.Text = "Modelo:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoOperacao.AutoState_User = true;
            this.cmbTipoOperacao.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoOperacao.CampoObrigatorio = true;
            this.cmbTipoOperacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDocSpedFiscalC113, "TipoOperacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.EnabledAnteriorBusca = false;
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(299, 118);
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.ReadOnly_User = false;
            this.cmbTipoOperacao.Size = new System.Drawing.Size(95, 21);
            this.cmbTipoOperacao.TabIndex = 8;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(214, 121);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(79, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Tipo operação:";
            // 
            // FrmDocSpedFiscalC113
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 183);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(424, 222);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(424, 222);
            this.Name = "FrmDocSpedFiscalC113";
            this.Text = "Sped - Registro C113";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocSpedFiscalC113)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModelos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxDefault groupBoxDefault1;
        private ComboBoxDefault cmbTipoOperacao;
        private LabelDefault labelDefault1;
        private ComboBoxDefault cmbModelo;
        private LabelDefault labelDefault13;
        private TextBoxDefault txtSubserie;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSerie;
        private LabelDefault labelDefault17;
        private TextBoxDefault txtNumeroDocFiscal;
        private LabelDefault labelDefault49;
        private LabelDefault labelDefault4;
        /// <summary>
        /// Bound through Value to DataEmissao, so once the record is attached its date replaces the
        /// designer's value.
        /// </summary>
        private DateTimePickerDefault dtpDataEmissao;
        private LabelDefault labelDefault5;
        /// <summary>
        /// Bound to ChaveAcesso in the designer, limited to 44 characters and skipped by Tab.
        /// </summary>
        private TextBoxDefault txtChaveAcesso;
        private BindingSourceDefault bdsModelos;
        /// <summary>
        /// Holds the single edited record, and every handler above reads it through Current.
        /// </summary>
        private BindingSourceDefault bdsDocSpedFiscalC113;
        private IContainer components = null;
        private LabelDefault labelDefault6;
        private ComboBoxDefault cmbTipoEmissao;
        private LabelDefault labelDefault2;
        /// <summary>
        /// Shows EmitenteDisplay through a binding set to Never, and changes Emitente only through
        /// its three event handlers.
        /// </summary>
        private UserControlBusca uscBuscaDestinatario;
    }
}
