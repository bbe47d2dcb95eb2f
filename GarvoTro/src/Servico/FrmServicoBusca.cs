using System;
using System.Windows.Forms;
using FenvoVex;
using GarvoTro.Servico.Services;

namespace GarvoTro.Servico
{
    /// <summary>
    /// Busca de serviços: filtra por código e descrição e devolve o ClsNFSeServico escolhido.
    /// </summary>
    public partial class FrmServicoBusca : FrmModeloBusca
    {
        public FrmServicoBusca()
        {
            InitializeComponent();
        }

        #region Filtro
        /// <summary>
        /// The quick search of a UserControlBusca looks the typed text up by code.
        /// </summary>
        public override void FiltrarDefault(string pValor)
        {
            txtDescricao.Clear();
            txtCodigo.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsServicos.DataSource = ClsNFSeFramework.Get<INFSeServicoService>().GetAll(codigo: txtCodigo.Text.Trim(), descricao: txtDescricao.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
