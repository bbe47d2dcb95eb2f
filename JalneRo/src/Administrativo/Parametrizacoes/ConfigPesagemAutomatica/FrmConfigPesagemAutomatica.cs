/*
 * Edits one automatic weighing configuration, loaded by ClsConfigPesagemAutomatica.Get into
 * bdsPesagemAutomatica. Two product search forms let the user pick the per-kg and free-buffet
 * products, and a grid fed by bdsDispositivosVinculados lists the linked devices. Each product
 * choice or new link is applied to the current config object in memory, and then the bindings are
 * reset so the controls read it again. btnInAlt_Click saves the config by calling Update.
 */
using JalneRo.Cadastros.Produto;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    public partial class FrmConfigPesagemAutomatica : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Each search form is created once in the constructor and given to its own search control,
        /// so each product field has its own confirm handler.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBuscaKg;
        private FrmProdutoBusca _frmProdutoBuscaLivre;

        public FrmConfigPesagemAutomatica() : base(pModulo: JalneRo.Administrativo.Usuario.EnumModulo.adm_config_pesagem_automatica)
        {
            InitializeComponent();

            _frmProdutoBuscaKg = new FrmProdutoBusca();
            _frmProdutoBuscaLivre = new FrmProdutoBusca();

            _frmProdutoBuscaKg.btnConfirmarClick_User += _frmProdutoBuscaKg_btnConfirmarClick_User;
            _frmProdutoBuscaLivre.btnConfirmarClick_User += _frmProdutoBuscaLivre_btnConfirmarClick_User;

            uscProdutoKg.FrmModeloBusca = _frmProdutoBuscaKg;
            uscProdutoLivre.FrmModeloBusca = _frmProdutoBuscaLivre;

            // Replaces the design-time type with the loaded instance; the Load handler later reads
            // this instance through Current.
            bdsPesagemAutomatica.DataSource = ClsConfigPesagemAutomatica.Get();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Update runs before the base handler, so if saving fails the base handler is
                // skipped and FrmMensagem shows the error instead.
                var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
                config.Update();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The chosen product arrives as sender. Throwing rejects it before the config changes; the
        /// exception goes back to whatever raised the confirm event.
        /// </summary>
        private void _frmProdutoBuscaLivre_btnConfirmarClick_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            var produtoSelecionado = sender as ClsProduto;

            // For example, a unit with 3 decimal places is refused here but accepted for the
            // per-kg product, while a unit with 0 passes this check.
            if (produtoSelecionado.Unidade.NumeroCasasDecimais > 0)
                throw new Exception("Selecione um produto sem casas decimais para ser vendido como 'Buffet Livre'");

            if (produtoSelecionado.Inativo)
                throw new Exception("Não é possível selecionar um produto inativo.");

            config.ProdutoBuffetLivre = produtoSelecionado;

            // The description controls bind with update mode Never, so they show the new product
            // only after this reset makes them read the source again.
            bdsPesagemAutomatica.ResetBindings(false);
        }

        private void _frmProdutoBuscaKg_btnConfirmarClick_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            var produtoSelecionado = sender as ClsProduto;

            // This is the reverse of the free-buffet rule: a unit with 0 or fewer decimal places
            // is refused. No inactive check is made on this path.
            if (produtoSelecionado.Unidade.NumeroCasasDecimais <= 0)
                throw new Exception("Selecione um produto com casas decimais para ser vendido como 'Buffet à Kg'");

            config.ProdutoBuffetKg = produtoSelecionado;

            bdsPesagemAutomatica.ResetBindings(false);
        }

        /// <summary>
        /// Clearing sets the product to null; the reset then makes the bound description show the
        /// empty value.
        /// </summary>
        private void uscProdutoKg_Limpar_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            config.ProdutoBuffetKg = null;
            bdsPesagemAutomatica.ResetBindings(false);
        }

        private void uscProdutoKg_Visualizar_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            VisualizarProduto(config.ProdutoBuffetKg);
        }

        private void uscProdutoLivre_Limpar_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            config.ProdutoBuffetLivre = null;
            bdsPesagemAutomatica.ResetBindings(false);
        }

        private void uscProdutoLivre_Visualizar_User(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;
            VisualizarProduto(config.ProdutoBuffetLivre);
        }

        /// <summary>
        /// A null product returns early, and finally still restores the cursor. Otherwise the full
        /// product record is loaded by id and shown in a modal FrmProduto.
        /// </summary>
        private void VisualizarProduto(ClsProduto produto)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (produto == null)
                    return;

                var frmCadProduto = new FrmProduto(ClsProdutoFull.Get(produto.GetId()), true, (s1, e1) => { }, false, false);
                frmCadProduto.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The link is added only if the dialog raises its confirm event; closing it without
        /// confirming leaves the list as it was. Resetting the child source refreshes the grid.
        /// </summary>
        private void dtgDispositivos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var frmVinculo = new FrmConfigPesagemAutomaticaVinculacao();
                frmVinculo.btnConfirmarClick_User += (s1, e1) =>
                {
                    var vinculo = s1 as ClsConfigPesagemAutomaticaVinculacao;
                    var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;

                    config.DispositivosVinculados.Add(vinculo);

                    bdsDispositivosVinculados.ResetBindings(false);
                };
                frmVinculo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Acts on the current row of bdsDispositivosVinculados. Any failure is shown as a warning
        /// message box rather than through FrmMensagem.
        /// </summary>
        private void dtgDispositivos_RowRemoving_User_1(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var vinculacao = (ClsConfigPesagemAutomaticaVinculacao)bdsDispositivosVinculados.Current;
                vinculacao.Desvincular();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtSenha_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the child source directly to the loaded config's device list instead of through
        /// the designer's DataMember chain; nothing is bound when there is no current config.
        /// </summary>
        private void FrmConfigPesagemAutomatica_Load(object sender, EventArgs e)
        {
            var config = bdsPesagemAutomatica.Current as ClsConfigPesagemAutomatica;

            if (config != null)
            {
                bdsDispositivosVinculados.DataSource = config.DispositivosVinculados;
                dtgDispositivos.DataSource = bdsDispositivosVinculados;
            }
        }
    }
}
