/*
 * Shows the fiscal printer settings (model, port, baud rate, timeout and printer type) loaded from
 * ClsConfig, writes them back on confirm, and then activates the printer through
 * ClsImpressoraFiscal. The class carries Obsolete with error set to true, so any code that
 * references it fails to compile.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using JalneRo.ImpressoraFiscal;

namespace JalneRo
{
    [Obsolete("Carlos: Formulário não pode ser mais utilizado devido ao PAF-ECF. Todas as configurações são feitas no Link Config.",true)]
    public partial class FrmAppConfigECF : JalneRo.Padroes.FrmModeloSimple
    {
        #region Construtores

        public FrmAppConfigECF()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.adm_mensagem_promocional)
        {
            InitializeComponent();

            // The model list is filled from the enum before SelectedValue is set below, so the
            // stored value has an item to match. The port combo allows free typing, so a value
            // outside COM1–COM6 and LPT1–LPT3 can still be entered.
            cmbModelo.CarregarEnum(typeof(ImpressoraFiscalFramework.EnumImpressoraFiscal));
            cmbPorta.Items.Add("COM1");
            cmbPorta.Items.Add("COM2");
            cmbPorta.Items.Add("COM3");
            cmbPorta.Items.Add("COM4");
            cmbPorta.Items.Add("COM5");
            cmbPorta.Items.Add("COM6");
            cmbPorta.Items.Add("LPT1");
            cmbPorta.Items.Add("LPT2");
            cmbPorta.Items.Add("LPT3");

            cmbModelo.SelectedValue = (ImpressoraFiscalFramework.EnumImpressoraFiscal)ClsConfig.ECFMarca;
            cmbPorta.Text = ClsConfig.ECFPorta;
            txtVelocidade.Text = ClsConfig.ECFVelocidade.ToString();
            dupTempoLimite.Text = ClsConfig.ECFTempoLimite.ToString();
            // A true ECFMatricialOuTermica selects dot-matrix, and false selects thermal.
            rdbMatricial.Checked = ClsConfig.ECFMatricialOuTermica;
            rdbTermica.Checked = !ClsConfig.ECFMatricialOuTermica;
            // The model can be changed only while a debugger is attached.
            if (!System.Diagnostics.Debugger.IsAttached)
                cmbModelo.ReadOnly_User = true;
        }

        #endregion

        #region Eventos

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, unboxing the null SelectedValue throws, and the catch
                // below reports it.
                ClsConfig.ECFMarca = (Int32)(ImpressoraFiscalFramework.EnumImpressoraFiscal)cmbModelo.SelectedValue;
                ClsConfig.ECFPorta = cmbPorta.Text;
                ClsConfig.ECFVelocidade = Converter.ToInt32(txtVelocidade.Text,"Velocidade");
                ClsConfig.ECFTempoLimite = Converter.ToInt32(dupTempoLimite.Text, "Tempo limite");

                // The settings are already written at this point, so they stay changed even if
                // activation fails.
                if (!ClsImpressoraFiscal.TemInstancia)
                    ClsImpressoraFiscal.GetInstancia();
                else
                    ClsImpressoraFiscal.GetInstancia().Ativar();

                MessageBox.Show("Impressora ativada com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The base handler runs only after activation succeeds.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
