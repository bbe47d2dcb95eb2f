/*
 * Form that shows the bank's website in a docked browser.
 */
using System.Windows.Forms;

namespace QualaRio.Boleto
{
    public partial class FrmInternetBank : Form
    {
        public FrmInternetBank()
        {
            InitializeComponent();
        }
    }
}
