/*
 * Dialog that captures a start and end time for one weekday of a catalog configuration. One
 * constructor prepares a new entry for a given day and leaves Horario null. The other loads an
 * existing entry into the pickers. On confirm, the times are checked, Horario is created or
 * updated, and it is handed to the base handler.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo {
    public class FrmConfigCatalogoHorario : FrmModeloSimple {
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault lblInicio;
        private LabelDefault lblFim;
        private DateTimePickerDefault dtHoraFinal;
        private DateTimePickerDefault dtHoraInicial;

        public ClsConfigCatalogoHorario Horario { get; set; }
        public EnumDiaDaSemana DiaDaSemana { get; set; }
        public ClsConfigCatalogo ConfigCatalogo { get; set; }

        private IContainer components = null;
        public FrmConfigCatalogoHorario(ClsConfigCatalogo configCatalogo,EnumDiaDaSemana diaDaSemana) : base(EnumModulo.indefinido) {
            InitializeComponent();
            this.Horario = null;
            this.DiaDaSemana = diaDaSemana;
            this.ConfigCatalogo = configCatalogo;
        }
        public FrmConfigCatalogoHorario(ClsConfigCatalogo configCatalogo, ClsConfigCatalogoHorario configCatalogoHorario) : base(EnumModulo.indefinido) {
            InitializeComponent();
            // Editing needs an existing entry: null throws before any field is set. The weekday is
            // then taken from that entry.
            Horario = configCatalogoHorario ?? throw new Exception("Horário não informado");
            
            DiaDaSemana = configCatalogoHorario.DiaDaSemana;
            dtHoraInicial.Text =Horario.HoraInicial.ToString();
            dtHoraFinal.Text   =Horario.HoraFinal.ToString();
            
            this.ConfigCatalogo = configCatalogo;
        }
        public override void btnInAlt_Click(object sender, EventArgs e) {
            try {
                // Formatting as HH:mm and parsing back drops the date and seconds, so 14:05:30 on
                // any date becomes 14:05.
                TimeSpan HoraInicial = TimeSpan.Parse(dtHoraInicial.Value.ToString("HH:mm"));
                TimeSpan HoraFinal = TimeSpan.Parse(dtHoraFinal.Value.ToString("HH:mm"));
                // Equal times fail (08:00 to 08:00), and so does a span past midnight such as
                // 22:00 to 01:00.
                if (HoraInicial >= HoraFinal) throw new Exception("A hora final deve ser maior que a hora inicial.");
                // Null means the form was opened for a new day, so a fresh entry is built.
                // Otherwise the passed-in object is changed in place.
                if (Horario == null) {
                    Horario = new ClsConfigCatalogoHorario(0, DiaDaSemana, HoraInicial, HoraFinal);
                } else {
                    Horario.HoraInicial = HoraInicial;
                    Horario.HoraFinal = HoraFinal;
                }
                // The entry, not the button, is passed as sender, so the base handler receives the
                // resulting Horario.
                base.btnInAlt_Click(Horario, e);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            groupBoxDefault1 = new GroupBoxDefault();
            dtHoraFinal = new DateTimePickerDefault();
            dtHoraInicial = new DateTimePickerDefault();
            lblFim = new LabelDefault();
            lblInicio = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            groupBoxDefault1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 110);
            pnlDefault.Size = new Size(213, 30);
            // 
            // groupBoxDefault1
            // 
            groupBoxDefault1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            groupBoxDefault1.AutoState_User = true;
            groupBoxDefault1.BackColor = Color.Transparent;
            groupBoxDefault1.Controls.Add(dtHoraFinal);
            groupBoxDefault1.Controls.Add(dtHoraInicial);
            groupBoxDefault1.Controls.Add(lblFim);
            groupBoxDefault1.Controls.Add(lblInicio);
            groupBoxDefault1.EnabledAnteriorBusca = false;
            groupBoxDefault1.Location = new System.Drawing.Point(12, 12);
            groupBoxDefault1.Name = "groupBoxDefault1";
            groupBoxDefault1.Size = new Size(185, 88);
            groupBoxDefault1.TabIndex = 18;
            groupBoxDefault1.TabStop = false;
            // 
            // dtHoraFinal
            // 
            dtHoraFinal.AutoState_User = true;
            dtHoraFinal.CustomFormat = "HH:mm";
            dtHoraFinal.EnabledAnteriorBusca = false;
            dtHoraFinal.Format = DateTimePickerFormat.Custom;
            dtHoraFinal.Location = new System.Drawing.Point(86, 51);
            dtHoraFinal.Name = "dtHoraFinal";
            dtHoraFinal.ShowUpDown = true;
            dtHoraFinal.Size = new Size(79, 20);
            dtHoraFinal.TabIndex = 10;
            dtHoraFinal.Value = new DateTime(2020, 1, 14, 0, 0, 0, 0);
            // 
            // dtHoraInicial
            // 
            dtHoraInicial.AutoState_User = true;
            dtHoraInicial.CustomFormat = "HH:mm";
            dtHoraInicial.EnabledAnteriorBusca = false;
            dtHoraInicial.Format = DateTimePickerFormat.Custom;
            dtHoraInicial.Location = new System.Drawing.Point(86, 25);
            dtHoraInicial.Name = "dtHoraInicial";
            dtHoraInicial.ShowUpDown = true;
            dtHoraInicial.Size = new Size(79, 20);
            dtHoraInicial.TabIndex = 8;
            dtHoraInicial.Value = new DateTime(2020, 1, 14, 0, 0, 0, 0);
            // 
            // lblFim
            // 
            lblFim.AutoSize = true;
            lblFim.AutoState_User = true;
            lblFim.BackColor = Color.Transparent;
            lblFim.EnabledAnteriorBusca = false;
            lblFim.Location = new System.Drawing.Point(19, 55);
            lblFim.Name = "lblFim";
            lblFim.Size = new Size(55, 13);
            lblFim.TabIndex = 5;
            lblFim.Text = "Hora final:";
            // 
            // lblInicio
            // 
            lblInicio.AutoSize = true;
            lblInicio.AutoState_User = true;
            lblInicio.BackColor = Color.Transparent;
            lblInicio.EnabledAnteriorBusca = false;
            lblInicio.Location = new System.Drawing.Point(19, 28);
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new Size(62, 13);
            lblInicio.TabIndex = 2;
            lblInicio.Text = "Hora inicial:";
            // 
            // FrmConfigCatalogoHorario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(213, 140);
            Controls.Add(groupBoxDefault1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(229, 179);
            MinimumSize = new Size(229, 179);
            Name = "FrmConfigCatalogoHorario";
            Text = "Horário";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            groupBoxDefault1.ResumeLayout(false);
            groupBoxDefault1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
