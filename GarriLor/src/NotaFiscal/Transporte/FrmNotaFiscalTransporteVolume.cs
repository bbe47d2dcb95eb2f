using System;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NotaFiscal.Transporte
{
    /// <summary>
    /// Form that builds one transport volume; the confirmed volume is handed to the
    /// btnConfirmarClick_User handlers as the sender. Both weights start at the weight of the
    /// products still without a volume.
    /// </summary>
    public partial class FrmNotaFiscalTransporteVolume : FrmModeloSimple
    {
        public FrmNotaFiscalTransporteVolume(decimal pSaldoVolumes) : base(Eoperacao.Inserir)
        {
            InitializeComponent();
            if (pSaldoVolumes > 0)
            {
                txtPesoLiq.Text = pSaldoVolumes.ToString("N3");
                txtPesoBruto.Text = pSaldoVolumes.ToString("N3");
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsNotaFiscalTransporteVolume volume = new ClsNotaFiscalTransporteVolume(0,
                    ClsStatica.Converter.ToInt32(txtQtd.Text, "Quantidade"), txtEspecie.Text.Trim(), txtMarca.Text.Trim(), txtNumeracao.Text.Trim(),
                    ClsStatica.Converter.ToDecimal(txtPesoLiq.Text, "Peso líquido"), ClsStatica.Converter.ToDecimal(txtPesoBruto.Text, "Peso bruto"));
                base.btnInAlt_Click(volume, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
