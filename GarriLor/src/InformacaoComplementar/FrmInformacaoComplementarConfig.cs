/*
 * Edits the complementary information for each ICMS tax situation of the company's tax regime.
 * _config is built from that regime, and bdsConfiguracoes shows its Configuracoes.
 * bdsProdutosExcecoes is a child binding over ProdutosExcecoes of the current row, so the lower
 * grid follows the selected situation. The buttons change only the objects in memory, and nothing
 * is stored until btnInAlt_Click calls Sincronizar.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Mensagem;

namespace GarriLor.InformacaoComplementar
{
    /// <summary>
    /// Configuração da informação complementar de cada situação tributária de ICMS do regime da
    /// empresa, com as exceções por produto.
    /// </summary>
    public partial class FrmInformacaoComplementarConfig : FrmModeloSimple
    {
        private readonly ClsInformacaoComplementarConfig _config;

        public FrmInformacaoComplementarConfig()
            : base(Eoperacao.Salvar)
        {
            InitializeComponent();
            _config = new ClsInformacaoComplementarConfig(ClsNFeFramework.GetInstancia().GetDadosEmpresa().TipoRegimeTributario);
            bdsConfiguracoes.DataSource = _config.Configuracoes;
        }

        #region Botoes

        /// <summary>
        /// This is null when the list has no rows, which is why every button handler checks it
        /// first.
        /// </summary>
        private ClsInformacaoComplementarSitTrib ConfiguracaoAtual
        {
            get { return (ClsInformacaoComplementarSitTrib)bdsConfiguracoes.Current; }
        }

        /// <summary>
        /// Abre a busca de informações complementares e devolve a escolhida, ou null.
        /// </summary>
        private static ClsInformacaoComplementar BuscarInformacaoComplementar()
        {
            ClsInformacaoComplementar escolhida = null;
            FrmInformacaoComplementarBusca frmBusca = new FrmInformacaoComplementarBusca();
            // The confirmed item arrives as the event sender. ShowDialog blocks, so escolhida is
            // set before the return, and it stays null if the user closes without confirming.
            frmBusca.btnConfirmarClick_User += (sender, e) => escolhida = (ClsInformacaoComplementar)sender;
            frmBusca.ShowDialog();
            return escolhida;
        }

        private void btnSelecionarInformacao_Click(object sender, EventArgs e)
        {
            if (ConfiguracaoAtual == null) return;
            ClsInformacaoComplementar informacao = BuscarInformacaoComplementar();
            if (informacao == null) return;
            ConfiguracaoAtual.InformacaoComplementar = informacao;
            // ResetCurrentItem makes the grid reread the code and description columns of the
            // edited row.
            bdsConfiguracoes.ResetCurrentItem();
        }

        private void btnRemoverInformacao_Click(object sender, EventArgs e)
        {
            if (ConfiguracaoAtual == null) return;
            // Null removes the association for this situation but keeps its product exceptions.
            ConfiguracaoAtual.InformacaoComplementar = null;
            bdsConfiguracoes.ResetCurrentItem();
        }

        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            if (ConfiguracaoAtual == null) return;
            Produto.IProduto produto = null;
            FenvoVex.FrmModeloBusca frmProdutoBusca = ClsNFeFramework.GetInstancia().FrmProdutoBusca();
            // The product comes from the framework's own product search, and its sender is cast to
            // IProduto.
            frmProdutoBusca.btnConfirmarClick_User += (s, ev) => produto = (Produto.IProduto)s;
            frmProdutoBusca.ShowDialog();
            if (produto == null) return;

            // Cancelling either search returns before anything is added.
            ClsInformacaoComplementar informacao = BuscarInformacaoComplementar();
            if (informacao == null) return;
            try
            {
                ConfiguracaoAtual.AddProdutoExcecao(new ClsInformacaoComplementarSitTribProduto(ConfiguracaoAtual, produto, informacao));
                bdsProdutosExcecoes.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // Any exception from building or adding the exception is shown as a warning
                // instead of leaving the handler.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnRemoverProduto_Click(object sender, EventArgs e)
        {
            // Removal also needs a selected row in the exceptions grid.
            if (ConfiguracaoAtual == null || bdsProdutosExcecoes.Current == null) return;
            ConfiguracaoAtual.RemoverProdutoExcecao((ClsInformacaoComplementarSitTribProduto)bdsProdutosExcecoes.Current);
            bdsProdutosExcecoes.ResetBindings(false);
        }

        /// <summary>
        /// Grava as diferenças entre a configuração editada e a gravada.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Sincronizar runs first, so if it throws, the base handler and the success
                // message are skipped and the warning is shown; the finally block restores the
                // cursor in both cases.
                _config.Sincronizar();
                base.btnInAlt_Click(sender, e);
                FrmMensagem.ShowMsg("Configuração da informação complementar gravada.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
