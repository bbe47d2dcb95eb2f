using System;
using System.Windows.Forms;
using JalneRo.Cadastros.DescontoCondicional;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento
{
    /// <summary>
    /// Search of the payment conditions by code and description; with TipoPagamento set only the
    /// conditions of that payment type are listed.
    /// </summary>
    public partial class FrmConfigCondicaoPagamentoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public EnumTipoPagamento? TipoPagamento { get; set; }

        public FrmConfigCondicaoPagamentoBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsCondicoesPagamento.DataSource = ClsConfigCondicaoPagamento.Get(txtCodigo.Text, txtDescricao.Text, chkVerInativos.Checked, TipoPagamento);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
