using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.Impressao.Extrato;

namespace JalneRo.Padroes.Componentes.SAT.Impressao
{
    /// <summary>
    /// Imprime o extrato do CF-e SAT (e o do cancelamento) na impressora não fiscal configurada.
    /// Os formulários do extrato são criados na thread da interface e só o relatório deles é
    /// impresso.
    /// </summary>
    public static class ClsImpressaoSat
    {
        public static void ImprimirCFe(ClsCFeSat pCFeSat, bool pCFeSimplificado, string pInformacoesAdicionaisForaDoXML)
        {
            FrmExtrato frm = null;
            FenvoVex.Utils.ClsUIThreadUtils.Run(() => { frm = new FrmExtrato(pCFeSat, pCFeSimplificado, false, pInformacoesAdicionaisForaDoXML); });
            ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirReport(frm.GetReportViewer());
        }

        public static void ImprimirCancelamentoCFe(ClsCFeSatCancelamento pCFeSatCancelamento)
        {
            FrmExtratoCancelamento frm = null;
            FenvoVex.Utils.ClsUIThreadUtils.Run(() => { frm = new FrmExtratoCancelamento(pCFeSatCancelamento); });
            ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirReport(frm.GetReportViewer());
        }
    }
}
