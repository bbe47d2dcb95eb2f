using FenvoVex;
using ImpressoraFiscalFramework;
using JalneRo.Relatorios.Fiscal.Sped;
using System.Collections;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal
{
    /// <summary>
    /// STAND-IN da impressora fiscal (ECF) usada no modo PAF-ECF: o equipamento e seus drivers nao
    /// fazem parte do projeto reconstruido. Existe uma instancia, mas toda operacao no equipamento
    /// informa que a impressora fiscal nao esta disponivel (ExcECFIndisponivel), como quando o ECF
    /// esta desligado; o sistema segue pelas vendas com NFC-e/SAT e impressora nao fiscal.
    /// </summary>
    public class ClsImpressoraFiscal
    {
        #region Instância
        private const string MENSAGEM = "Impressora fiscal (ECF) não disponível.";

        private static ClsImpressoraFiscal _instancia;

        public static bool TemInstancia => _instancia != null;

        public static ClsImpressoraFiscal GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsImpressoraFiscal();
            return _instancia;
        }

        public static void Destruct()
        {
            _instancia = null;
        }
        #endregion

        #region Equipamento
        public void Ativar() => throw new ExcECFIndisponivel(MENSAGEM);

        /// <summary>
        /// Sem equipamento ativo nao ha o que desativar.
        /// </summary>
        public void Desativar()
        {
        }

        public ClsImpressoraFiscalFramework GetImpressoraFiscal() => throw new ExcECFIndisponivel(MENSAGEM);
        #endregion

        #region Cupom fiscal
        public void AbrirCupom(IImpressoraFiscalVenda pVenda, Form pOwner = null) => throw new ExcECFIndisponivel(MENSAGEM);

        public void InserirItem(Form pOwner, IImpressoraFiscalVendaItem pItem) => throw new ExcECFIndisponivel(MENSAGEM);

        public void CancelarItemVendido(int pNumeroItem) => throw new ExcECFIndisponivel(MENSAGEM);

        public void FinalizarCupom(IImpressoraFiscalVenda pVenda) => throw new ExcECFIndisponivel(MENSAGEM);

        public void CancelarUltimoCupom() => throw new ExcECFIndisponivel(MENSAGEM);

        /// <summary>Contador de cupom fiscal (CCF) atual do equipamento.</summary>
        public long CCF => throw new ExcECFIndisponivel(MENSAGEM);

        public void EstornarCCD(long pCOOCCD, long pCOOCupomFiscal, decimal pValor) => throw new ExcECFIndisponivel(MENSAGEM);
        #endregion

        #region Comprovantes
        public void ImprimirRelatorioGerencial(EnumRelatorioGerencial pRelatorio, string pTexto) => throw new ExcECFIndisponivel(MENSAGEM);

        public void ImprimirValeCredito(object pCliente, decimal pValor, IEnumerable pFormasPagamento) => throw new ExcECFIndisponivel(MENSAGEM);

        public void ImprimirRecebimento(object pCliente, decimal pValor, IEnumerable pRecebimentos, string pCcfReferencia) => throw new ExcECFIndisponivel(MENSAGEM);

        public void ImprimirPagamento(object pCliente, decimal pValor, IEnumerable pPagamentos) => throw new ExcECFIndisponivel(MENSAGEM);

        public void ImprimirDevolucao(object pCliente, decimal pValor, IEnumerable pPagamentos) => throw new ExcECFIndisponivel(MENSAGEM);

        public void Sangria(decimal pValor, string pObs) => throw new ExcECFIndisponivel(MENSAGEM);

        public void Suprimento(decimal pValor, string pObs) => throw new ExcECFIndisponivel(MENSAGEM);
        #endregion

        #region SPED
        /// <summary>
        /// O SPED do ECF le a memoria fiscal do equipamento.
        /// </summary>
        public static void ExecutaGerarSpedFiscal(ClsPeriodo pPeriodo, EnumSpedPerfil pPerfil, string pPasta, decimal pAliquotaPis, decimal pAliquotaCofins) => throw new ExcECFIndisponivel(MENSAGEM);
        #endregion
    }
}
