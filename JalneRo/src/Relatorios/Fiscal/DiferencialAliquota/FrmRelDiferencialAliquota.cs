/*
 * Report form with a period filter and an Emissão/Saída choice. Filtrar sets the header, asks
 * ClsRelDiferencialAliquotaItem.Get for rows using the selected date column, and refreshes the
 * report.
 */
using System;
using System.Windows.Forms;

using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Relatorios.Fiscal.DiferencialAliquota
{
    public partial class FrmRelDiferencialAliquota : FrmModeloRelatorioComFiltro
    {
        public FrmRelDiferencialAliquota()
            : base(Administrativo.Usuario.EnumModulo.rel_diferencial_aliquota)
        {
            InitializeComponent();

            // The default choice follows the company's bookkeeping date type; if it matches
            // neither value, both stay unchecked and Get filters by exit date.
            this.rdbPeriodoEmissao.Checked = ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.Emissao;
            this.rdbPeriodoSaida.Checked = ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.EntradaSaida;
        }

        private void FrmRelDiferencialAliquota_Load(object sender, EventArgs e)
        {
        }

        protected override void Filtrar()
        {
            ClsModeloCabecalho mc = new ClsModeloCabecalho("Diferencial de Alíquota");
            bdsModeloCabecalho.DataSource = mc;

            // On any exception, including an empty result, the message is shown and return skips
            // RefreshReport and base.Filtrar.
            try
            {
                bdsDiferencialAliquotaItem.DataSource = ClsRelDiferencialAliquotaItem.Get(this.uscPeriodo.Periodo_User, this.rdbPeriodoEmissao.Checked);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.RefreshReport();
            base.Filtrar();
        }
    }
}
