/*
 * A touch-friendly integer spinner whose value lives only as the text of txtValor; Valor_User
 * converts that text when read and writes numbers back as text. The minus and plus buttons step
 * the value between 1 and 999, and the Up and Down keys reuse those buttons. Key presses are
 * filtered to digits, and non-blank text changes raise PropertyChanged for Valor_User.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles
{
    [ToolboxItem(true)]
    [DefaultProperty("Valor_User")]
    public partial class UserControlNumericUpDownTouch : UserControlDefault, INotifyPropertyChanged
    {
        [DisplayName("[Valor_User]")]
        [Description("Obtém ou atualiza o valor atual do componente.")]
        [DefaultValue(1)]
        public int Valor_User
        {
            get { return ClsStatica.Converter.ToInt32(txtValor.Text, "Valor"); }
            set
            {
                txtValor.Text = value.ToString();
            }
        }

        public UserControlNumericUpDownTouch()
        {
            InitializeComponent();
        }

        private void btnDiminuirValor_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps down only while above 1, so the buttons never take the value below 1.
                if (Valor_User > 1)
                {
                    Valor_User--;
                }
                txtValor.Focus();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        private void btnAumentarValor_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper bound 999 matches the three characters that txtValor accepts through
                // MaxLength.
                if (Valor_User < 999)
                {
                    Valor_User++;
                }
                txtValor.Focus();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        private void txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through so the text can still be edited;
            // any other key that is not a digit is dropped.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    // Marking the key handled stops the text box from moving its caret; SelectAll
                    // after the step lets the next typed digit replace the whole value.
                    e.Handled = true;
                    btnAumentarValor.PerformClick();
                    txtValor.SelectAll();
                    break;

                case System.Windows.Forms.Keys.Down:
                    e.Handled = true;
                    btnDiminuirValor.PerformClick();
                    txtValor.SelectAll();
                    break;
            }
        }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtValor.Text))
            {
                // Reads the DefaultValue attribute of Valor_User (1) by reflection. Setting the
                // text raises TextChanged again, and that call takes the else branch, so clearing
                // the box ends with the text "1" and one PropertyChanged.
                txtValor.Text = ((System.ComponentModel.DefaultValueAttribute)(this.GetType().GetProperty("Valor_User").GetCustomAttributes(typeof(System.ComponentModel.DefaultValueAttribute), false)).First()).Value.ToString();
                txtValor.SelectAll();
            }
            else
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Valor_User"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
