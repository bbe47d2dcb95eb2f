/*
 * Shows each given record's IE in a dropdown, stores the user's pick, and on confirm passes it to
 * the base handler and closes.
 */
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.NFe.XML.CadConsultaCadastro.retConsCad;
using System;
using System.Windows.Forms;

namespace LinkConsultaCadastro
{
    public partial class FrmSelecionaRegistro : FrmModeloSimple
    {
        /// <summary>
        /// Null until a selection is made, so confirming first passes null.
        /// </summary>
        private string _inscricaoEstadual;

        public FrmSelecionaRegistro(TRetConsCadInfConsInfCad[]pRegistros) : base(Eoperacao.Ok)
        {
            InitializeComponent();

            foreach (TRetConsCadInfConsInfCad item in pRegistros)
            {
                cmbIE.Items.Add(item.IE);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The chosen IE goes in the sender slot.
            base.btnInAlt_Click(_inscricaoEstadual, e);
            this.Close();
        }

        private void cmbIE_SelectedIndexChanged(object sender, EventArgs e)
        {
            _inscricaoEstadual = cmbIE.Text;
        }
    }
}
