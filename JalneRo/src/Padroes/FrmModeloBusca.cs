/*
 * Subclass of FenvoVex.FrmModeloBusca that adds a hidden "Mostrar Filtros" button and passes
 * FiltrarDefault straight through to the base.
 */
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
namespace JalneRo.Padroes
{
    public partial class FrmModeloBusca : FenvoVex.FrmModeloBusca
    {
        #region VARIAVEIS

        #endregion

        public FrmModeloBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            base.FiltrarDefault(pValor);
        }
    }
}
