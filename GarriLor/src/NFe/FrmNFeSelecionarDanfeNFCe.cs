/*
 * Shows a modal dialog that asks how to output an NFC-e DANFE (on screen or on a non-fiscal
 * printer) and in which layout (summary or full). Show creates the form and blocks on ShowDialog.
 * Each button handler stores its choice in the static fields and closes the form, and Show then
 * returns those fields.
 */
using FenvoVex.Componentes;
using GarriLor.NFe.Danfe;
using System;
using System.Windows.Forms;

namespace GarriLor.NFe
{
    public partial class FrmNFeSelecionarDanfeNFCe : FenvoVex.FrmModeloSimple
    {
        private static FrmNFeSelecionarDanfeNFCe _frm;
        /// <summary>
        /// Null means no output was chosen. Show clears it on each call.
        /// </summary>
        private static EnumTipoEmissaoDanfe? _tipoEmissao;
        /// <summary>
        /// Show does not reset this, so it keeps the last chosen layout between calls.
        /// </summary>
        private static bool _danfeNFCeResumido;

        public FrmNFeSelecionarDanfeNFCe()
            : base(Eoperacao.Ok)
        {
            InitializeComponent();
            this.EstadoInativo();
        }

        public static EnumTipoEmissaoDanfe? Show(out bool pDanfeNFCeResumido)
        {
            _tipoEmissao = null;

            _frm = new FrmNFeSelecionarDanfeNFCe();

            _frm.ShowDialog();

            pDanfeNFCeResumido = _danfeNFCeResumido;


            return _tipoEmissao;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            _tipoEmissao = EnumTipoEmissaoDanfe.Report;
            _danfeNFCeResumido = rdbResumido.Checked;
            _frm.Close();
        }

        private void btnImpressoraNaoFiscal_Click(object sender, EventArgs e)
        {
            _tipoEmissao = EnumTipoEmissaoDanfe.ImpressoraNaoFiscal;
            _danfeNFCeResumido = rdbResumido.Checked;
            _frm.Close();
        }

        /// <summary>
        /// Clears the choice so that leaving through Sair makes Show return null.
        /// </summary>
        public override void btnSair_Click(object sender, EventArgs e)
        {
            _tipoEmissao = null;
            base.btnSair_Click(sender, e);
        }
    }
}
