/*
 * Looks up a product by barcode and state and shows it for review through bdsProdutoModel, which
 * the designer binds to the text boxes, the FCP grid and the situation labels. The constructor
 * fills in a missing state from the company data and then loads the photo. A search checks the
 * barcode and state, then hands CarregarProdutos to ClsAndamentoThread. CarregarProdutos fetches
 * the product from the repository and swaps the binding source's data through Invoke. The photo is
 * then reloaded from the current model's base64 text. Inserting needs a current model that has an
 * id_produto.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.CadastroAutomaticoProduto
{
    public partial class FrmCadastroAutomaticoProduto : FrmModeloSimple
    {
        /// <summary>
        /// A null model becomes an empty one. uf comes from the company's city state only when the
        /// model has none, so a state passed in takes precedence.
        /// </summary>
        public FrmCadastroAutomaticoProduto(ClsProdutoModel produtoModel) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            //Inicializador
            bdsProdutoModel.DataSource = (produtoModel ?? new ClsProdutoModel())
                .Apply(it => it.uf = it.uf ?? ClsDadosEmpresa.GetInstancia()?.Cidade?.SiglaEstado);

            CarregaFoto();
            // If neither the model nor the company data supplies a state, construction fails with
            // this exception.
            if (((ClsProdutoModel)bdsProdutoModel.Current).uf.IsNullOrWhiteSpace())
                throw new Exception("UF não carregada");
        }

        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
			// The grid and its child controls are reported as non-default controls, so the base
			// validation skips them.
			if (pControle == gridControl1 || pControle.Parent == gridControl1) // Desabilitando validação das grids em tela
                pIsIControlDefault = false;
            else base.ValidarComponente(pControle, out pIsIControlDefault);
        }

        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //Obtendo produto selecionado pelo usuario como referencia para edição
                var produtoCurrent = (ClsProdutoModel)bdsProdutoModel.Current;
                // A model without id_produto stops here, and the catch shows the message to the
                // user.
                if (produtoCurrent == null || produtoCurrent.id_produto == null)
                    throw new Exception("Nenhuma informação encontrada");

                // The current model is passed to the base handler in the sender position.
                base.btnInAlt_Click(((ClsProdutoModel)bdsProdutoModel.Current), e);

            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void btnBuscarInformacoes_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsProdutoModel.Current != null)
                {
                    ClsProdutoModel linkProdutoModel = (ClsProdutoModel)bdsProdutoModel.Current;

                    if (linkProdutoModel.codigo_barras.IsNullOrWhiteSpace())
                        throw new Exception("Código de barras não informado");
                    if (linkProdutoModel.uf.IsNullOrWhiteSpace())
                        throw new Exception("UF não informada");

                    // The order matters: CarregarProdutos reads uf from pParams[0] and the barcode
                    // from pParams[1].
                    ClsAndamentoThread.GetInstancia().Executar(CarregarProdutos, linkProdutoModel.uf, linkProdutoModel.codigo_barras);
                    CarregaFoto();
                }
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void CarregarProdutos(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Buscando dados do produto");

                ClsProdutoModel prod = ClsCadastroAutomaticoProdutoRepository.GetProduto((string)pParams[0], (string)pParams[1]);

                // The assignment runs through Invoke so the binding source is updated on the
                // form's thread. Replacing DataSource rebinds every field, including the fcp_uf
                // grid.
                this.Invoke(new Action(() => bdsProdutoModel.DataSource = prod));
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                // The completion callback is in finally, so it runs after a success and also after
                // pErroOcorrido.
                pMetodoConcluido();
            }
        }

        private void CarregaFoto()
        {
            // foto holds base64 text. When it is null, the picture box is cleared.
            if(((ClsProdutoModel)bdsProdutoModel.Current).foto != null)
            {
                byte[] imgBytes = Convert.FromBase64String(((ClsProdutoModel)bdsProdutoModel.Current).foto);
                Image imagem = imgBytes is null ? null : Converter.ByteToImage(imgBytes);
                pcbFotoProduto.ImagemOriginal_User = imagem;
            }
            else
            {
                pcbFotoProduto.ImagemOriginal_User = null;
            }
        }

        private void FrmCadastroAutomaticoProduto_Load(object sender, EventArgs e)
        {
            // This forces every bound control to reread the model once the form loads.
            bdsProdutoModel.ResetBindings(true);
        }

        private void mskDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the barcode box runs the same search as the button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                btnBuscarInformacoes.PerformClick();
            }
        }
    }
}
