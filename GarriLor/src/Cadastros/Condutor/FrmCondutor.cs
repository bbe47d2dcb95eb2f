/*
 * Builds the condutor registration form, passing its base class a factory that creates empty
 * ClsCondutor items.
 */
using System.Windows.Forms;

namespace GarriLor.Cadastros.Condutor
{
    public partial class FrmCondutor : Padroes.FrmModeloFull
    {
        public FrmCondutor() :
            base(true, () => new ClsCondutor(), null)
        {
            InitializeComponent();
        }

    }
}
