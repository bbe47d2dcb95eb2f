using System;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NFe.DistribuicaoDFe
{
    /// <summary>
    /// Takes the 44-digit access key of a document to be added to the DF-e list; the key is handed
    /// to the btnConfirmarClick_User handlers as the sender.
    /// </summary>
    public partial class FrmIncluirNFPorChaveAcesso : FrmModeloSimple
    {
        public FrmIncluirNFPorChaveAcesso() : base(Eoperacao.Inserir)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            string chave = new string(txtChaveAcesso.Text.Where(char.IsDigit).ToArray());
            if (chave.Length != 44)
            {
                MessageBox.Show("A chave de acesso deve ter 44 dígitos.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                base.btnInAlt_Click(chave, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
