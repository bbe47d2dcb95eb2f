/*
 * Shows the photo of the product currently selected in a FrmProdutoBusca and lets the user step
 * through that search's results. Each move changes the search form's binding source position,
 * reloads the product by id and refreshes which navigation buttons are enabled. Photo loading is
 * asynchronous: a progress animation shows until the callback, run through Invoke, puts in the
 * photo or a no-photo image. One product is tracked at a time, and its pending load is aborted
 * before the next one starts.
 */
using System;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Mensagem;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoVisualizarFoto : JalneRo.Padroes.FrmModeloSimple

    {
        /// <summary>
        /// Source of the product list and current position; all navigation goes through its binding
        /// source.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca = null;
        /// <summary>
        /// Product whose photo load is running or done; kept so its load can be aborted on the next
        /// move.
        /// </summary>
        private ClsProdutoFull _produtoCarregado = null;        

        public FrmProdutoVisualizarFoto(FrmProdutoBusca pFrmProdutoBusca) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            #region Validações
            
            if (pFrmProdutoBusca == null) throw new ArgumentNullException(nameof(pFrmProdutoBusca));
            // Fails before any control is created when the search has no current row.
            if (pFrmProdutoBusca.GetBindingSource().Current == null) throw new Exception("Nenhum produto selecionado.");
            
            #endregion

            // Controls must exist before CarregarProdutoSelecionado touches the picture boxes.
            InitializeComponent();            
            _frmProdutoBusca = pFrmProdutoBusca;
            CarregarProdutoSelecionado();            

            GetBtnMovePrevious().Visible = true;
            GetBtnMoveNext().Visible = true;
            AtualizarOpcoesNavegacao();
            EstadoInativo();
        }

        private void AtualizarOpcoesNavegacao()
        {
            // Example: with 5 results at position 4, Previous is enabled and Next disabled; with a
            // single result both are disabled.
            GetBtnMovePrevious().Enabled = _frmProdutoBusca.GetBindingSource().Position > 0;
            GetBtnMoveNext().Enabled = _frmProdutoBusca.GetBindingSource().Position < _frmProdutoBusca.GetBindingSource().Count - 1;
        }

        private void CarregarProdutoSelecionado()
        {            
            // Fetches the full product again by id instead of reusing the search row object.
            CarregarProduto(ClsProdutoFull.Get(_frmProdutoBusca.GetProdutoCurrent().GetId()));
        }

        private void CarregarProduto(ClsProdutoFull pProduto)
        {
            if (_produtoCarregado != null)
            {
                // Without this, the old product's callback could still run and show its photo over
                // the new one.
                _produtoCarregado.FotoManager.AbortarCarregamentoFotoAsync();
            }

            _produtoCarregado = pProduto;

            this.Text = pProduto.CodigoEDescricao;

            // Clears the previous photo so it does not stay visible while the new one loads.
            pcbFotoProduto.ImagemOriginal_User = null;
            pcbCarregandoImagem.Visible = true;           
            pcbCarregandoImagem.Image = Properties.Resources.ImagemProgressoAnimadaTransparente;

            pProduto.FotoManager.CarregarFotoAsync(() =>
            {
                // Invoke marshals the update onto the control's UI thread, whichever thread runs
                // the callback.
                pcbFotoProduto.Invoke(new Action(() =>
                {
                    pcbCarregandoImagem.Visible = false;

                    // A product without a photo gets the no-photo placeholder instead of an empty
                    // box.
                    if (pProduto.Foto != null)
                        pcbFotoProduto.ImagemOriginal_User = pProduto.Foto;
                    else
                        pcbFotoProduto.ImagemOriginal_User = Properties.Resources.produto_sem_foto_256;
                }));
            });
        }

        protected override void MoverAnteriorItemFrmBusca()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The search form's row moves first, so CarregarProdutoSelecionado reads the new
                // product. Any error is shown as a message, and the cursor is reset in finally.
                _frmProdutoBusca.GetBindingSource().MovePrevious();
                CarregarProdutoSelecionado();
                AtualizarOpcoesNavegacao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                //Volta o mouse ao normal
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void MoverProximoItemFrmBusca()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Same sequence as MoverAnteriorItemFrmBusca, moving one row forward.
                _frmProdutoBusca.GetBindingSource().MoveNext();
                CarregarProdutoSelecionado();
                AtualizarOpcoesNavegacao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                //Volta o mouse ao normal
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void MoverPrimeiroItemFrmBusca()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // Same sequence, jumping to the first row.
                _frmProdutoBusca.GetBindingSource().MoveFirst();
                CarregarProdutoSelecionado();
                AtualizarOpcoesNavegacao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                //Volta o mouse ao normal
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void MoverUltimoItemFrmBusca()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Same sequence, jumping to the last row.
                _frmProdutoBusca.GetBindingSource().MoveLast();
                CarregarProdutoSelecionado();
                AtualizarOpcoesNavegacao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                //Volta o mouse ao normal
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
