/*
 * Handles product searches on the point-of-sale screen by hooking the base search control's
 * Buscando_User event and sorting the typed text into one of three cases: a scale barcode, a
 * barcode-only lookup, or a numeric code that needs zero-padding. In the first two cases the
 * search is cancelled and the product is handed straight to the parent form through the nested
 * callback interface. In the third case only the text is changed and the search goes on.
 * FormParentLoad requires the parent to implement that interface. The settings are read again from
 * the configuration singletons on every search.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Balanca;
using JalneRo.Cadastros.Produto;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.PDV
{
    public class UserControlBuscaPDV : FenvoVex.Componentes.UserControlBusca
    {
        private System.ComponentModel.IContainer components = null;

        public UserControlBuscaPDV()
        {
            InitializeComponent();
            base.UsarBackColorPadrao = false;
        }

        public override void FormParentLoad(FenvoVex.FrmDefault pFrmParent)
        {
            base.FormParentLoad(pFrmParent);

            // The search handler reaches the parent through `as` casts to the interface, so this
            // check is what keeps those casts from yielding null; a parent that fails it is closed
            // right away.
            if (!(base.GetFrmParent() is IUserControlBuscaCallBack))
            {
                FrmMensagem.ShowMsg("Formulário parent do UserControlBuscaPDV deve implementar a interface IUserControlBuscaCallBack.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
                base.GetFrmParent().Close();
            }
        }

        /// <summary>
        /// Wired up in InitializeComponent; setting e.Cancel to true is how a branch signals that
        /// the base control's own search should not proceed.
        /// </summary>
        private void UserControlBuscaPDV_Buscando_User(object sender, CancelEventArgs e)
        {
            // A search fired while the parent form is not marked open is cancelled outright.
            if (!base.GetFrmParent().EstaAberto_User)
            {
                e.Cancel = true;
                return;
            }

            // Blank text, or text the box reports as TextSincronizado, skips every branch, so the
            // event passes through unchanged.
            if (!String.IsNullOrWhiteSpace(this.Text)
                && !this.txtBusca.TextSincronizado)
            {
                //Verifica se utilizar balança
                if (ClsConfigProduto.GetInstancia().UsarBalanca && ClsBalancaCodBarras.IsCodBarrasBalanca(this.Text))
                {
                    // Cancelled before the lookup, so the base search stays suppressed even if
                    // reading the scale code or finding the product throws.
                    e.Cancel = true;
                    // The quantity is passed to the parent before the product, and the true flag
                    // on the product call tells the parent the item came from a scale barcode.
                    ClsBalancaCodBarras vObjBalanca = new ClsBalancaCodBarras(this.Text);
                    try
                    {
                        (base.GetFrmParent() as IUserControlBuscaCallBack).SetQtdCodBarrasBalanca(vObjBalanca.GetQtd());
                        (base.GetFrmParent() as IUserControlBuscaCallBack).CarregarProdutoAInserir(vObjBalanca.BuscarProduto(), true);
                    }
                    catch (ExcProdutoNaoEncontrado ex)
                    {
                        // A product that is not found clears the box and refocuses it for the next
                        // scan; any other error only shows its message and keeps the text.
                        this.txtBusca.Clear();
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
                        this.Focus();
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
                    }
                }
                //Verifica se está configurado para filtrar somente por cód. barras
                else if (ClsConfigNegociacao.GetInstancia().FiltrarSomenteCodBarras)
                {
                    // The search is cancelled here too, so in barcode-only mode the text is never
                    // used as a general search, even when the barcode matches nothing.
                    e.Cancel = true;
                    try
                    {
                        (base.GetFrmParent() as IUserControlBuscaCallBack).CarregarProdutoAInserir(ClsProduto.GetByCodBarras(this.Text, false), false);
                    }
                    catch (ExcProdutoNaoEncontrado)
                    {
                        // The not-found case is logged, and the message returned by the log call
                        // is shown in the dedicated not-found form instead of the generic message
                        // box.
                        String vMensagem = ClsErrosLog.RegistrarErro("Nenhum produto encontrado.\n" +
                                                                     "Cód. Barras: " + this.Text, "UserControlBuscaPDV.UserControlBuscaPDV_Buscando_User");
                        this.txtBusca.Clear();
                        FrmProdutoNaoEncontrado.Show(vMensagem);
                        this.Focus();
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
                        this.Focus();
                    }
                }
                //Se for numérico verifica se o texto possui o núm. mínimo de dígitos
                else if (ClsConfigNegociacao.GetInstancia().UsarMinimoDigitosBuscaProduto
                    && FenvoVex.ClsStatica.IsNumerico(this.Text))
                {
                    // Length is checked on the trimmed text, and padding leaves e.Cancel unset, so
                    // the base search runs on the padded value; with a minimum of 6, "123" becomes
                    // "000123".
                    if (this.Text.Trim().Length < ClsConfigNegociacao.GetInstancia().MinimoDigitosBuscaProduto)
                        this.Text = this.Text.PadLeft(ClsConfigNegociacao.GetInstancia().MinimoDigitosBuscaProduto, '0');
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "UserControlBuscaPDV";
            this.Buscando_User += new System.ComponentModel.CancelEventHandler(this.UserControlBuscaPDV_Buscando_User);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region interface
        /// <summary>
        /// The contract a parent form must meet: it receives the weighed quantity from a scale
        /// barcode, and then the product to insert along with whether it came from such a code.
        /// </summary>
        public interface IUserControlBuscaCallBack
        {
            void SetQtdCodBarrasBalanca(decimal pQtd);
            void CarregarProdutoAInserir(ClsProduto pProduto, bool pIsCodBarrasBalanca);
        }
        #endregion
    }
}
