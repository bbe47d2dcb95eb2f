/*
 * Prints one label for one product at a time. The user picks a Windows printer and a label layout,
 * then chooses a product through the search control or a scale barcode. Loading a product binds it
 * to bdsProdutoInserir. While the barcode-reader box is checked, loading also fires the print
 * button at once, so each scan prints one label. btnInAlt_Click builds the label report for that
 * product and sends it to the printer named in the printer combo. It then clears the product and
 * returns focus to the search field for the next entry.
 */
using EtiquetasFramework;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Balanca;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex.Mensagem;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;
using ZalteLix.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Etiqueta
{
    public partial class FrmEtiquetaImpressaoAutomatica : FrmModeloSimple
    {
        public Action<ClsProduto, ClsImpressoraWindows> OnProdutoSelecionado;

        public ClsProduto Produto
        {
            // Null when no product is loaded, because bdsProdutoInserir is cleared after each
            // print attempt and when the search is cleared.
            get { return (ClsProduto)bdsProdutoInserir.Current; }
        }

        public FrmEtiquetaImpressaoAutomatica(ClsEtiquetaInk etiqueta) : base(Eoperacao.nenhum, EnumModulo.indefinido)
        {
            InitializeComponent();

            // Fills the list with the installed printer names and preselects the first one; with
            // no printers installed, the combo text stays empty for the user to type.
            cmbNomeImpressoraSomenteTexto.Items.AddRange(PrinterSettings.InstalledPrinters.Cast<string>().ToArray());
            if (cmbNomeImpressoraSomenteTexto.Items.Count > 0)
                cmbNomeImpressoraSomenteTexto.SelectedIndex = 0;

            bdsEtiquetas.DataSource = ClsEtiquetaInk.Get();
            // First throws if no loaded label has the same id as the one passed in, so
            // construction fails rather than opening with no layout selected.
            cmbEtiqueta.SelectedItem = bdsEtiquetas.OfType<ClsEtiquetaInk>().First(it => it.GetId() == etiqueta.GetId());
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsProdutoInserir.Current == null)
                    throw new Exception("Nenhum produto selecionado.");

                Cursor.Current = Cursors.WaitCursor;

                var etiqueta = (ClsEtiquetaInk)bdsEtiquetas.Current;
                // Sets a one-column layout on the selected label object itself, so this value
                // stays on that ClsEtiquetaInk for later prints from this form.
                etiqueta.Config.NumeroColunas = 1;
                // Builds a report for the single product with quantity 1 and prints it on the
                // printer named by the combo text, using the label's column height, width and four
                // margins as the page geometry.
                var util = new ClsPrintReportUtils((ReportViewer)new FrmEtiquetaRelatorio(new ClsEtiquetaInkImpressao(etiqueta, new List<ClsEtiquetaInkProduto> { new ClsEtiquetaInkProduto(ClsProdutoFull.Get(Produto.GetId()), 1) }, true, 1).GerarRelatorio()).GetReportViewer(), cmbNomeImpressoraSomenteTexto.Text, (double)etiqueta.Config.AlturaColuna, (double)etiqueta.Config.LarguraColuna, (double)etiqueta.Config.MargemEsquerda, (double)etiqueta.Config.MargemDireita, (double)etiqueta.Config.MargemSuperior, (double)etiqueta.Config.MargemInferior);
                util.ImprimirReport(null);
                util.Dispose();
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc);
            }
            finally
            {
                // Runs whether printing succeeded or threw, so the loaded product is always
                // discarded and the next scan starts from an empty search field.
                bdsProdutoInserir.Clear();
                txtPreco.Text = "0";
                uscBuscaProduto.Select();
                uscBuscaProduto.Focus();
                Cursor.Current = Cursors.Default;
            }
            base.btnInAlt_Click(sender, e);
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarProdutoAInserir(sender);
        }

        private void CarregarProdutoAInserir(object sender)
        {
            var produto = (ClsProduto)sender;
            bdsProdutoInserir.DataSource = produto;
            txtPreco.Text = produto.PrecoVenda.ToString();

            // With the barcode-reader option checked, which is the default, loading a product
            // prints its label at once without another click.
            if (chkEntradaDireta.Checked)
                GetBtnInAlt().PerformClick();
        }

        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.bdsProdutoInserir.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProdutoInserir.Current != null)
            {
                var frmProduto = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)this.bdsProdutoInserir.Current).GetId()), new EventHandler(frmVisualizarProduto_btnConfirmarClick_User));
                frmProduto.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the price box triggers printing the same way as the print button.
            if (e.KeyCode == Keys.Return)
                GetBtnInAlt().PerformClick();
        }

        private void uscBuscaProduto_Buscando_User(object sender, CancelEventArgs e)
        {
            // Only steps in when something was typed and no product is loaded yet; otherwise the
            // control's normal search runs unchanged.
            if (uscBuscaProduto.Text != null && uscBuscaProduto.Text.Trim().Length > 0 && bdsProdutoInserir.Current == null)
            {
                if (ClsConfigProduto.GetInstancia().UsarBalanca)
                {
                    if (ClsBalancaCodBarras.IsCodBarrasBalanca(uscBuscaProduto.Text))
                    {
                        // Cancelling the normal search lets the scale barcode resolve the product
                        // directly instead of opening the search form.
                        e.Cancel = true;

                        var balanca = new ClsBalancaCodBarras(uscBuscaProduto.Text);
                        try
                        {

                            Cursor = Cursors.WaitCursor;
                            CarregarProdutoAInserir(balanca.BuscarProduto());

                        }
                        catch (ExcProdutoNaoEncontrado exc)
                        {
                            // An unknown scale barcode clears the typed code and refocuses the
                            // search, so the next scan does not append to it.
                            uscBuscaProduto.txtBusca.Clear();
                            FrmMensagem.ShowMsg(exc);
                            uscBuscaProduto.Focus();
                        }
                        catch (Exception exc)
                        {
                            FrmMensagem.ShowMsg(exc);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
    }
}
