using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using JalneRo.Padroes.Componentes.MFE.Impressao.Extrato;

namespace JalneRo.Padroes.Componentes.MFE.Impressao
{
    /// <summary>
    /// Imprime o extrato do CF-e MF-e (e o do cancelamento) na impressora não fiscal configurada.
    /// Os formulários do extrato são criados na thread da interface e só o relatório deles é
    /// impresso.
    /// </summary>
    public static class ClsImpressaoMFE
    {
        public static void ImprimirCFe(ClsCFeMFE pCFeMFE, bool pCFeSimplificado, string pInformacoesAdicionaisForaDoXML)
        {
            FrmExtrato frm = null;
            FenvoVex.Utils.ClsUIThreadUtils.Run(() => { frm = new FrmExtrato(pCFeMFE, pCFeSimplificado, false, pInformacoesAdicionaisForaDoXML); });
            ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirReport(frm.GetReportViewer());
        }

        public static void ImprimirCancelamentoCFe(ClsCFeMFECancelamento pCFeMFECancelamento)
        {
            FrmExtratoCancelamento frm = null;
            FenvoVex.Utils.ClsUIThreadUtils.Run(() => { frm = new FrmExtratoCancelamento(pCFeMFECancelamento); });
            ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirReport(frm.GetReportViewer());
        }
    }
}
