/*
 * Lets the user write and send a correction letter for an electronic invoice, or view one that was
 * already sent. Both constructors bind a ClsNFeCartaCorrecao object to bdsCartaCorrecao, which
 * feeds the text, date, sequence and protocol boxes. Each edit to the correction text raises
 * TextChanged, which refreshes the character count and switches the form between inactive and
 * normal state through ControlaEstado. On confirmation the click handler validates, sends, saves
 * and registers the letter on its owner before handing control to the base handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NFe.CartaCorrecao
{
	public class FrmNFeCartaCorrecao : FrmModeloSimple
	{
        #region Components
        private FenvoVex.Componentes.GroupBoxDefault grbCondicoesUso;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataHora;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroSequencia;
        private FenvoVex.Componentes.TextBoxDefault txtCorrecao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        /// <summary>
        /// Holds the one bound letter; the click handler casts Current back to ClsNFeCartaCorrecao
        /// for each step, so the data source must stay of that type.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCartaCorrecao;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault lblContChar;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroProtocolo;
        private FenvoVex.Componentes.LabelDefault lblNumeroProtocolo;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.LabelDefault lblCondUso;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;

        #endregion

        #region Propriedades
        /// <summary>
        /// Feeds both the counter label and the 15-character threshold in ControlaEstado, so the
        /// two always agree.
        /// </summary>
        private int NumeroDeCaracteres
        {
            get
            {
                return txtCorrecao.Text.Trim().Length;
            }
        }
        /// <summary>
        /// Set only by the viewing constructor; while true, ControlaEstado ignores typing.
        /// </summary>
        private bool _formVisualizar = false;

		#endregion

		#region Construtor/Destruidor

		/// <summary>
		/// Builds a new letter from the owning invoice and the given sequence number.
		/// </summary>
		public FrmNFeCartaCorrecao(ClsNFeFull pOwner, int pNumeroSequencia) : base(Eoperacao.incluir)
		{
			InitializeComponent();

            var cartaCorrecao = new ClsNFeCartaCorrecao(pOwner, pNumeroSequencia);
            // Assigning the source pushes the bound properties into the controls, which can raise
            // txtCorrecao_TextChanged before the constructor ends.
            bdsCartaCorrecao.DataSource = cartaCorrecao;

            // Only the viewing constructor leaves the protocol box and its label visible.
            txtNumeroProtocolo.Visible = false;
            lblNumeroProtocolo.Visible = false;

             // Binding may already have enabled the form through TextChanged, so a new letter
             // always starts inactive until the user types.
             EstadoInativo();
		}

        /// <summary>
        /// Shows a letter that was already sent, with its text and date locked.
        /// </summary>
        public FrmNFeCartaCorrecao(ClsNFeCartaCorrecao pCartaCorrecao) : base(Eoperacao.incluir)
        {
            InitializeComponent();

            // The object is bound as given, so edits through the bound controls reach the caller's
            // instance.
            bdsCartaCorrecao.DataSource = pCartaCorrecao;

            txtCorrecao.ReadOnly = true;
            dtpDataHora.Enabled = false;
            _formVisualizar = true;

            // Binding the text above raises TextChanged before _formVisualizar is set, which can
            // enable the button, so this call must come last to keep a viewed letter inactive.
            EstadoInativo();
        }

        private void ControlaEstado()
        {
            // In view mode the state is never changed by typing, so the form stays inactive.
            if (!_formVisualizar)
            {
                // The text is counted after trimming, so "  abc  " counts 3, and 14 letters plus
                // spaces still stay inactive.
                if (NumeroDeCaracteres < 15)
                    EstadoInativo();
                else
                    EstadoNormal();
            }
        }
        #endregion

        #region Métodos da classe

        #region Eventos
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;


            // Only Yes continues; No and Cancel both skip the send and just reset the cursor.
            if (MessageBox.Show("Deseja transmitir CC-e?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ((ClsNFeCartaCorrecao)bdsCartaCorrecao.Current).ValidarCartaCorrecao();
                    // Filled by EnviarEvento and used only when it returns true.
                    long sequenciaEvento;
                    // The sequence number returned by the send is the one saved, not the one given
                    // to the constructor.
                    if (((ClsNFeCartaCorrecao)bdsCartaCorrecao.Current).EnviarEvento(out sequenciaEvento))
                    {
                        ((ClsNFeCartaCorrecao)bdsCartaCorrecao.Current).Save(sequenciaEvento);
                        ((ClsNFeCartaCorrecao)bdsCartaCorrecao.Current).GetOwner().CartasCorrecao.Add((ClsNFeCartaCorrecao)bdsCartaCorrecao.Current);
                        MessageBox.Show("Carta de correção transmitida com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // This runs even when EnviarEvento returns false, so only Save and the add to
                    // the owner's list are skipped when the event is not accepted.
                    base.btnInAlt_Click(bdsCartaCorrecao.Current, e);
                }
                catch (Exception ex)
                {
                    // Any exception from validation, sending, saving or the base handler ends
                    // here; a failed validation means nothing was sent.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // This also runs after an error or a No or Cancel answer, since the catch does not
            // rethrow.
            Cursor = Cursors.Default;
        }

        #endregion

        private void txtCorrecao_TextChanged(object sender, EventArgs e)
        {
            // The label is refreshed before the state check, so the count still updates in view
            // mode where the state does not change.
            lblContChar.Text = NumeroDeCaracteres.ToString();
            ControlaEstado();
        }

        #endregion

        #region Destruidor
        protected override void Dispose(bool disposing)
        {
            // components holds bdsCartaCorrecao, which was created with it, so the binding source
            // is disposed here too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNFeCartaCorrecao));
            this.grbCondicoesUso = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblCondUso = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroProtocolo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCorrecao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumeroProtocolo = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataHora = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroSequencia = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.bdsCartaCorrecao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grbCondicoesUso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaCorrecao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 397);
            this.pnlDefault.Size = new System.Drawing.Size(684, 30);
            // 
            // grbCondicoesUso
            // 
            this.grbCondicoesUso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCondicoesUso.AutoState_User = true;
            this.grbCondicoesUso.Controls.Add(this.labelDefault8);
            this.grbCondicoesUso.Controls.Add(this.labelDefault7);
            this.grbCondicoesUso.Controls.Add(this.labelDefault1);
            this.grbCondicoesUso.Controls.Add(this.lblCondUso);
            this.grbCondicoesUso.Controls.Add(this.txtNumeroProtocolo);
            this.grbCondicoesUso.Controls.Add(this.txtCorrecao);
            this.grbCondicoesUso.Controls.Add(this.lblNumeroProtocolo);
            this.grbCondicoesUso.Controls.Add(this.dtpDataHora);
            this.grbCondicoesUso.Controls.Add(this.labelDefault5);
            this.grbCondicoesUso.Controls.Add(this.labelDefault2);
            this.grbCondicoesUso.Controls.Add(this.lblContChar);
            this.grbCondicoesUso.Controls.Add(this.labelDefault3);
            this.grbCondicoesUso.Controls.Add(this.labelDefault6);
            this.grbCondicoesUso.Controls.Add(this.txtNumeroSequencia);
            this.grbCondicoesUso.Controls.Add(this.labelDefault4);
            this.grbCondicoesUso.EnabledAnteriorBusca = false;
            this.grbCondicoesUso.Location = new System.Drawing.Point(2, 5);
            this.grbCondicoesUso.Name = "grbCondicoesUso";
            this.grbCondicoesUso.Size = new System.Drawing.Size(679, 386);
            this.grbCondicoesUso.TabIndex = 0;
            this.grbCondicoesUso.TabStop = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = System.Drawing.Color.Black;
            this.labelDefault8.Location = new System.Drawing.Point(6, 65);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(666, 14);
            this.labelDefault8.TabIndex = 1;
            this.labelDefault8.Text = "III - a data de emissão ou de saída.";
            this.labelDefault8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.ForeColor = System.Drawing.Color.Black;
            this.labelDefault7.Location = new System.Drawing.Point(6, 51);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(666, 14);
            this.labelDefault7.TabIndex = 1;
            this.labelDefault7.Text = "II - a correção de dados cadastrais que implique mudança do remetente ou do desti" +
                "natário;";
            this.labelDefault7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.Color.Black;
            this.labelDefault1.Location = new System.Drawing.Point(6, 37);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(666, 14);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "I - as variáveis que determinam o valor do imposto tais como: base de cálculo, al" +
                "íquota, diferença de preço, quantidade, valor da operação ou da prestação; ";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCondUso
            // 
            this.lblCondUso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCondUso.AutoState_User = true;
            this.lblCondUso.BackColor = System.Drawing.Color.Transparent;
            this.lblCondUso.EnabledAnteriorBusca = false;
            this.lblCondUso.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondUso.ForeColor = System.Drawing.Color.Black;
            this.lblCondUso.Location = new System.Drawing.Point(6, 13);
            this.lblCondUso.Name = "lblCondUso";
            this.lblCondUso.Size = new System.Drawing.Size(666, 27);
            this.lblCondUso.TabIndex = 1;
            this.lblCondUso.Text = resources.GetString("lblCondUso.Text");
            // 
            // txtNumeroProtocolo
            // 
            this.txtNumeroProtocolo.AutoState_User = true;
            this.txtNumeroProtocolo.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaCorrecao, "ProtocoloDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNumeroProtocolo.EnabledAnteriorBusca = false;
            this.txtNumeroProtocolo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.apenasNumeros;
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(287, 103);
            this.txtNumeroProtocolo.MaxLength = 18;
            this.txtNumeroProtocolo.Name = "txtNumeroProtocolo";
            this.txtNumeroProtocolo.ReadOnly = true;
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(120, 20);
            this.txtNumeroProtocolo.TabIndex = 2;
            this.txtNumeroProtocolo.Text = "0";
            this.txtNumeroProtocolo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroProtocolo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroProtocolo.ValorPadrao_User = "";
            // 
            // txtCorrecao
            // 
            this.txtCorrecao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCorrecao.AutoState_User = true;
            this.txtCorrecao.BackColor = System.Drawing.SystemColors.Window;
            this.txtCorrecao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaCorrecao, "DescricaoCorrecao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCorrecao.EnabledAnteriorBusca = false;
            this.txtCorrecao.Location = new System.Drawing.Point(6, 146);
            this.txtCorrecao.Multiline = true;
            this.txtCorrecao.Name = "txtCorrecao";
            this.txtCorrecao.Size = new System.Drawing.Size(666, 218);
            this.txtCorrecao.TabIndex = 3;
            this.txtCorrecao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtCorrecao.ValorPadrao_User = "0";
            this.txtCorrecao.TextChanged += new System.EventHandler(this.txtCorrecao_TextChanged);
            // 
            // lblNumeroProtocolo
            // 
            this.lblNumeroProtocolo.AutoSize = true;
            this.lblNumeroProtocolo.AutoState_User = true;
            this.lblNumeroProtocolo.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroProtocolo.EnabledAnteriorBusca = false;
            this.lblNumeroProtocolo.Location = new System.Drawing.Point(287, 87);
            this.lblNumeroProtocolo.Name = "lblNumeroProtocolo";
            this.lblNumeroProtocolo.Size = new System.Drawing.Size(82, 13);
            this.lblNumeroProtocolo.TabIndex = 5;
            this.lblNumeroProtocolo.Text = "Nº do Protocolo";
            // 
            // dtpDataHora
            // 
            this.dtpDataHora.AutoState_User = true;
            this.dtpDataHora.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataHora.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsCartaCorrecao, "DataHora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataHora.EnabledAnteriorBusca = false;
            this.dtpDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHora.Location = new System.Drawing.Point(6, 103);
            this.dtpDataHora.Name = "dtpDataHora";
            this.dtpDataHora.Size = new System.Drawing.Size(149, 20);
            this.dtpDataHora.TabIndex = 0;
            this.dtpDataHora.Value = new System.DateTime(2014, 9, 9, 17, 28, 0, 0);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelDefault5.Location = new System.Drawing.Point(6, 367);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(93, 13);
            this.labelDefault5.TabIndex = 26;
            this.labelDefault5.Text = "Nº de caracteres: ";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 87);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(124, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "* Data e Hora do Evento";
            // 
            // lblContChar
            // 
            this.lblContChar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContChar.AutoSize = true;
            this.lblContChar.AutoState_User = true;
            this.lblContChar.BackColor = System.Drawing.Color.Transparent;
            this.lblContChar.EnabledAnteriorBusca = false;
            this.lblContChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblContChar.Location = new System.Drawing.Point(105, 367);
            this.lblContChar.Name = "lblContChar";
            this.lblContChar.Size = new System.Drawing.Size(13, 13);
            this.lblContChar.TabIndex = 27;
            this.lblContChar.Text = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(161, 87);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(88, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Nº de Sequência";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelDefault6.Location = new System.Drawing.Point(476, 367);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(196, 13);
            this.labelDefault6.TabIndex = 25;
            this.labelDefault6.Text = "(*) Campo de preenchimento obrigatório.";
            // 
            // txtNumeroSequencia
            // 
            this.txtNumeroSequencia.AutoState_User = true;
            this.txtNumeroSequencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroSequencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaCorrecao, "NSeqEvento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroSequencia.EnabledAnteriorBusca = false;
            this.txtNumeroSequencia.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.apenasNumeros;
            this.txtNumeroSequencia.Location = new System.Drawing.Point(161, 103);
            this.txtNumeroSequencia.MaxLength = 18;
            this.txtNumeroSequencia.Name = "txtNumeroSequencia";
            this.txtNumeroSequencia.ReadOnly = true;
            this.txtNumeroSequencia.Size = new System.Drawing.Size(120, 20);
            this.txtNumeroSequencia.TabIndex = 1;
            this.txtNumeroSequencia.Text = "0";
            this.txtNumeroSequencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroSequencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroSequencia.ValorPadrao_User = "1";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 130);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(60, 13);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "* Correção:";
            // 
            // bdsCartaCorrecao
            // 
            this.bdsCartaCorrecao.DataSource = typeof(GarriLor.NFe.CartaCorrecao.ClsNFeCartaCorrecao);
            this.bdsCartaCorrecao.SupportsSorting_User = true;
            // 
            // FrmNFeCartaCorrecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 427);
            this.Controls.Add(this.grbCondicoesUso);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 417);
            this.Name = "FrmNFeCartaCorrecao";
            this.Text = "Carta de Correção";
            this.Controls.SetChildIndex(this.grbCondicoesUso, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.grbCondicoesUso.ResumeLayout(false);
            this.grbCondicoesUso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaCorrecao)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
