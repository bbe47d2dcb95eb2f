/*
 * Lets the user pick a POS from a combo box filled by ClsPOS.Get() and shows the sale value in a
 * label. btnInAlt_Click stores the selected item in the public pos field and closes with OK;
 * btnSair_Click closes with Cancel, and the caller reads pos afterwards.
 */
using JalneRo.Cadastros.POS;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.MFE.Integrador
{
    public partial class FrmDadosPOS : FrmModeloSimple
    {
        public ClsPOS pos = new ClsPOS();

        public FrmDadosPOS(String labelValor)
            : base(FrmModeloSimple.Eoperacao.Inserir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            
            InitializeComponent();
            // Replaces the design-time ClsPOS type source with the list from ClsPOS.Get(), which
            // the combo shows by DescricaoPos and keys by IdCfeMfePos.
            bdsPOS.DataSource = ClsPOS.Get();
            lblValor.Text = "Valor: R$ " + labelValor;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        { 
            pos = (ClsPOS)cmbPos.SelectedItem;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
            base.btnInAlt_Click(sender, e);
        }

        public override void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
            base.btnSair_Click(sender, e);
        }
    }
}
