/*
 * Lets a user create or edit a label template. The name, description, border and barcode flags and
 * barcode size flow through bdsEtiqueta to a ClsEtiquetaInk. The HTML body lives in an unbound
 * HtmlEditorControl, so it is copied by hand in CarregarEtiqueta, on save and on preview. Each
 * insert link writes a brace-delimited placeholder at the editor caret; the installment and
 * conditional links first open a small dialog whose confirm event supplies the value nested inside
 * the token. Saving inserts when _etiquetaOld is null and otherwise updates that object from the
 * bound clone, then takes a new snapshot. The configure dialog swaps the whole Config object, and
 * preview combines that Config with a fixed sample product to fill one page of a generated report.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Etiqueta;
using FenvoVex;
using FenvoVex.Componentes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace JalneRo.Etiqueta
{
    /// <summary>
    /// Label designer form. The bound ClsEtiquetaInk holds name, description, flags, barcode size
    /// and page config through bdsEtiqueta. The HTML content lives in htmlEditor, which has no data
    /// binding, so it is copied in and out by hand.
    /// </summary>
    public class FrmEtiqueta : JalneRo.Padroes.FrmModeloSimple
    {
        //===============FIELD===============
        private ClsEtiquetaInk _etiquetaOld = null;

        //===============DESIGNER===============
        private Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl htmlEditor;
        /// <summary>
        /// Designer-created controls, all built in InitializeComponent. There the text boxes,
        /// checkboxes, up-downs, barcode group box and the editor's body colour are bound to
        /// bdsEtiqueta, and every link label gets its LinkClicked handler.
        /// </summary>
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtDescricao;
        /// <summary>
        /// Marked CampoObrigatorio and bound to Nome, while the description box is bound to
        /// Descricao. Both use OnPropertyChanged updates, so the bound object changes while the
        /// user types rather than on leaving the field.
        /// </summary>
        private TextBoxDefault txtNome;
        private GroupBoxDefault groupBoxDefault1;
        private LinkLabelDefault lnkInserirPrecoVenda;
        private LinkLabelDefault lnkInserirCodigoProduto;
        private LinkLabelDefault lnkInserirDescricaoProduto;
        /// <summary>
        /// Bound two ways to ExibirBorda on the bound object. This form has no handler of its own
        /// for it.
        /// </summary>
        private CheckBoxDefault chkExibirBorda;
        private ButtonDefault btnConfigurarEtiqueta;
        private GroupBoxDefault groupBoxDefault2;
        private GroupBoxDefault groupBoxDefault3;
        /// <summary>
        /// Its Current item is the object every handler reads and writes, and it is always cast to
        /// ClsEtiquetaInk. The designer sets DataSource to the type so bindings exist before any
        /// instance does; CarregarEtiqueta then replaces it with the real object.
        /// </summary>
        private BindingSourceDefault bdsEtiqueta;
        private ButtonDefault btnVisualizar;
        private LinkLabelDefault lnkInserirUnidadeProduto;
        private LinkLabelDefault lnkInserirCodBarras;
        private ToolTipDefault toolTipDefault1;
        /// <summary>
        /// Bound two ways to ExibirImagemCodBarras with OnPropertyChanged, so the flag on the bound
        /// object changes as soon as the box is ticked. Its CheckedChanged handler also toggles
        /// gbxCodBarras.
        /// </summary>
        private CheckBoxDefault chkExibirCodBarras;
        private GroupBoxDefault gbxCodBarras;
        /// <summary>
        /// Bound to AlturaImagemCodBarras through its Text, as a decimal. Its ValorUpDown_User is
        /// built from the int array {1, 0, 0, 65536}; the last element carries scale 1 (65536 is 1
        /// &lt;&lt; 16), so the value is 0.1.
        /// </summary>
        private DomainUpDownNumerico dupAlturaCodBarras;
        private LabelDefault labelDefault4;
        /// <summary>
        /// Same decimal setup as the height field, including the 0.1 ValorUpDown_User, but bound to
        /// LarguraImagemCodBarras.
        /// </summary>
        private DomainUpDownNumerico dupLarguraCodBarras;
        private LabelDefault labelDefault5;
        private LinkLabelDefault lnkInserirFornecedor;
        private LinkLabelDefault lblInserirPrecoParcelado;
        private LinkLabelDefault lblInserirPrecoMinimo;
        /// <summary>
        /// InitializeComponent wires this link to lblInserirDescontoMaximo_LinkClicked, so a search
        /// by the full field name does not find its handler.
        /// </summary>
        private LinkLabelDefault lblInserirDescontoMaximoPercentual;
        private LinkLabelDefault lnkInserirPrecoUnidadeMedida;
        private LinkLabelDefault lnkInserirUnidadeFundamentalMedida;
        private LinkLabelDefault lnkInserirDescricaoResumidaProduto;
        private LinkLabelDefault lblInserirDescontoCondicional;
        private LinkLabelDefault lnkInserirPrecoVendaCondicional;
        private LinkLabelDefault lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque;
        private LinkLabelDefault lnkInserirQtdMinimaDesconto;
        private LinkLabelDefault lnkInserirPesoProduto;
        private LinkLabelDefault lnkAplicacaoProduto;

        /// <summary>
        /// Passed to the constructors of bdsEtiqueta and toolTipDefault1, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wired like the other links but given no tooltip; lnkAplicacaoProduto is the only other
        /// link without one.
        /// </summary>
        private LinkLabelDefault lnkDataImpressao;

        //===============CONSTRUTOR===============
        public FrmEtiqueta() : base(FenvoVex.FrmModeloSimple.Eoperacao.btnNovo_Click, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            // InitializeComponent has to run before CarregarEtiqueta, because it creates
            // bdsEtiqueta and htmlEditor; calling CarregarEtiqueta first would dereference null
            // fields.
            InitializeComponent();

            // The new-label constructor leaves _etiquetaOld null, so the first save calls Save
            // rather than Update.
            CarregarEtiqueta(new ClsEtiquetaInk());
        }

        /// <summary>
        /// Passes btnAlterar_Click as the operation to the base form, where the parameterless
        /// constructor passes btnNovo_Click. Both pass EnumModulo.indefinido.
        /// </summary>
        public FrmEtiqueta(ClsEtiquetaInk pEtiqueta) : base(FenvoVex.FrmModeloSimple.Eoperacao.btnAlterar_Click, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            // Editing requires an existing label. Null is rejected before any control is created.
            if(pEtiqueta == null)
                throw new Exception("Etiqueta não informada.");

            // Reached only after the null check, so a rejected call throws before this form's own
            // controls are built.
            InitializeComponent();

            // The caller's instance is kept as the update target. The form edits only the clone
            // below, so the caller's object is only ever changed through Update on save.
            this._etiquetaOld = pEtiqueta;

            // Binding a clone means abandoning the form leaves the caller's label as it was.
            CarregarEtiqueta(pEtiqueta.Clone());
        }

        //===============Metodos================
        private void CarregarEtiqueta(ClsEtiquetaInk pEtiqueta)
        {
            // Setting DataSource pushes the label's values into every bound control.
            bdsEtiqueta.DataSource = pEtiqueta;
            // The editor is not bound, so its HTML has to be loaded separately from the same
            // object.
            htmlEditor.InnerHtml = pEtiqueta.Conteudo;
        }

        /// <summary>
        /// Runs before the form is first shown, after the constructor has already bound the label,
        /// so the focus handlers attached here are not active during that initial binding.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // These links are taken out of the tab order, so tabbing moves between the input
            // fields.
            this.lnkInserirCodBarras.TabStop = false;
            // Only these five links lose TabStop. The other fourteen keep the TabStop = true set
            // in InitializeComponent.
            this.lnkInserirCodigoProduto.TabStop = false;
            this.lnkInserirDescricaoProduto.TabStop = false;
            this.lnkInserirPrecoVenda.TabStop = false;
            this.lnkInserirUnidadeProduto.TabStop = false;

            // Hooked here instead of in the designer. They run whenever either control loses
            // focus.
            this.txtDescricao.LostFocus += TxtDescricao_LostFocus;
            // Only these two controls get the handoff. Focus reaching the editor from any other
            // control does not trigger an extra Focus call.
            this.chkExibirCodBarras.LostFocus += ChkExibirCodBarras_LostFocus;
            
            // The base OnLoad runs last, so anything it does on load sees the links already out of
            // the tab order and the focus handlers attached.
            base.OnLoad(e);
        }

        /// <summary>
        /// When focus has moved to the HTML editor, focus is called on it again explicitly so it
        /// actually takes keyboard focus.
        /// </summary>
        private void ChkExibirCodBarras_LostFocus(object sender, EventArgs e)
        {
            // For any other destination the handler does nothing, and focus stays where it went.
            if(this.ActiveControl == htmlEditor)
                htmlEditor.Focus();
        }

        /// <summary>
        /// Same focus handoff as for the barcode checkbox, for the description box.
        /// </summary>
        private void TxtDescricao_LostFocus(object sender, EventArgs e)
        {
            // Identical to the checkbox handler, so any change to the handoff has to be made in
            // both for the two controls to behave alike.
            if (this.ActiveControl == htmlEditor)
                htmlEditor.Focus();
        }

        //====================EVENTOS=======================
        //--ESSENCIAIS
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Saving order is: copy the editor HTML into the bound object, then insert or update,
            // then refresh the snapshot, then let the base form finish. Any failure skips the
            // later steps and only shows a message.
            try
            {
                ((ClsEtiquetaInk)bdsEtiqueta.Current).Conteudo = htmlEditor.InnerHtml;

                // Null snapshot means insert. Otherwise the original object is updated from the
                // edited clone's values.
                if (this._etiquetaOld == null)
                    ((ClsEtiquetaInk)bdsEtiqueta.Current).Save();
                else
                    this._etiquetaOld.Update(((ClsEtiquetaInk)bdsEtiqueta.Current));

                // A fresh clone is taken after a successful save. Later saves then go through
                // Update, and further edits on the bound object stay separate from the snapshot.
                this._etiquetaOld = ((ClsEtiquetaInk)bdsEtiqueta.Current).Clone();

                // The base handler receives the fresh snapshot as sender instead of the clicked
                // button. Whatever it reads from sender therefore sees the saved values, not the
                // still-editable bound object.
                base.btnInAlt_Click(this._etiquetaOld, e);
            }
            catch (Npgsql.NpgsqlException ex)
            {
                // 23505 is PostgreSQL's unique-violation SQLSTATE. It is reported as a duplicate
                // record; every other database error shows its own message.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any other exception, whether from the cast, Save, Update, Clone or the base
                // handler, is shown the same way. This handler then leaves the form open with the
                // edits still in the bound clone.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The base btnSair_Click is not called; queuing the close is the whole response.
        /// </summary>
        public override void btnSair_Click(object sender, EventArgs e)
        {
            // The close is queued with BeginInvoke, so it runs after the current click handler has
            // returned.
            this.BeginInvoke((MethodInvoker)delegate { this.Close(); });
        }

        //OUTROS
        private void lblInserirDescontoMaximo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The wait cursor is only a visual cue around a single text insertion.
            Cursor.Current = Cursors.WaitCursor;

            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected. Each link follows this same pattern with its own placeholder.
            this.htmlEditor.SelectedText = "{desconto_maximo}";

            // The cursor is reset by plain sequential code rather than in a finally block, so the
            // reset runs only when the assignment above returns normally.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Like the maximum-discount token, this one takes no argument. The installment and
        /// conditional tokens instead nest a value in a second pair of braces.
        /// </summary>
        private void lblInserirPrecoMinimo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{preco_minimo}";

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Of the dialog-based insert links, only this one is wrapped in try/catch; the three
        /// conditional-value links below show their dialogs without one.
        /// </summary>
        private void lblInserirPrecoParcelado_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The dialog sends back the chosen number of installments as the event's sender.
                FrmEtiquetaNumeroParcelas frm = new FrmEtiquetaNumeroParcelas();

                // (int)sender1 is an unboxing conversion, so the dialog must pass a boxed int. A
                // null sender throws NullReferenceException, and any other boxed type throws
                // InvalidCastException.
                frm.btnInAltClick_user += new EventHandler((sender1, x) => {

                    // String.Replace treats "(.*?)" as literal text, not as a regex. For example,
                    // 3 installments produces "{preco_parcelado{3}}".
                    this.htmlEditor.SelectedText = "{preco_parcelado{(.*?)}}".Replace("(.*?)", ((int)sender1).ToString());

                    // The dialog is closed from inside its own confirm event, so ShowDialog
                    // returns right after the insertion.
                    frm.Close();
                });

                // If the dialog closes without raising its confirm event, the handler never runs
                // and the editor is left unchanged. No owner is passed here, unlike the
                // configuration dialog.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Uses the Exclamation icon, where every other message box in this form uses
                // Information.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fixed-token handlers like this one differ only in the literal they insert. Which link
        /// fires which handler is set in InitializeComponent.
        /// </summary>
        private void lnkInserirDescricaoProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{descricao_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirDescricaoResumidaProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{descricao_resumida_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkAplicacaoProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{aplicacao_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirCodigoProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{codigo_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirCodBarras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{codigo_barras}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirUnidadeProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{unidade_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirPrecoVenda_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{preco_venda}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirFornecedor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{fornecedor}";

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The handler and link names mention the fundamental unit, but the token written is
        /// {unidade_medida}; the saved HTML holds that literal, not the names.
        /// </summary>
        private void lnkInserirUnidadeFundamentalMedida_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{unidade_medida}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirPrecoUnidadeMedida_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{preco_unidade_medida}";

            Cursor.Current = Cursors.Default;
        }

        private void lblInserirDescontoCondicional_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The string passed in only selects the dialog's mode or caption. The dialog returns
            // an optional payment type as the event's sender.
            FrmEtiquetaDescontoCondicional frm = new FrmEtiquetaDescontoCondicional("Desconto");

            frm.btnInAltClick_user += new EventHandler((sender1, x) => {

                // The cast unboxes sender1 into a nullable enum. A null sender gives null, and a
                // boxed EnumTipoPagamento gives its value.
                JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento? tipoPagamento = (JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento?)sender1;
                // No payment type becomes "-", giving "{desconto_condicional{-}}". A chosen type
                // is inserted by its enum name.
                string retorno = tipoPagamento == null ? "-" : tipoPagamento.ToString();

                // With a chosen type, the inner braces hold the enum member's name as returned by
                // ToString on the nullable value.
                this.htmlEditor.SelectedText = "{desconto_condicional{(.*?)}}".Replace("(.*?)", retorno);

                frm.Close();
            });

            // There is no try block here, so an exception from building or showing this dialog
            // propagates out of the click handler.
            frm.ShowDialog();
        }
        
        private void lnkInserirPrecoVendaCondicional_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same dialog and encoding as the conditional discount link, but it emits the
            // conditional sale price placeholder.
            FrmEtiquetaDescontoCondicional frm = new FrmEtiquetaDescontoCondicional("Preço");

            frm.btnInAltClick_user += new EventHandler((sender1, x) => {

                JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento? tipoPagamento = (JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento?)sender1;
                string retorno = tipoPagamento == null ? "-" : tipoPagamento.ToString();

                this.htmlEditor.SelectedText = "{preco_venda_condicional{(.*?)}}".Replace("(.*?)", retorno);

                frm.Close();
            });

            frm.ShowDialog();
        }

        private void btnConfigurarEtiqueta_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The dialog receives the label's current Config. Changes are applied only through the
            // confirm event below.
            EtiquetasFramework.FrmEtiquetaConfig frmConfigEtiquetas = new EtiquetasFramework.FrmEtiquetaConfig(((ClsEtiquetaInk)bdsEtiqueta.Current).Config);
            // A new dialog and a new subscription are created on every click, so the handler is
            // tied to this one dialog instance.
            frmConfigEtiquetas.btnConfirmarClick_User += frmConfigEtiquetas_btnConfirmarClick_User;
            // Passing this as owner ties the dialog to this form. If it closes without the confirm
            // event, the Config property is not reassigned.
            frmConfigEtiquetas.ShowDialog(this);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The confirmed config arrives as the event's sender and replaces the whole Config object.
        /// </summary>
        private void frmConfigEtiquetas_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsEtiquetaInk)bdsEtiqueta.Current).Config = (EtiquetasFramework.ClsEtiquetaConfig)sender;
            // ResetBindings makes bound controls re-read values after Config was swapped without a
            // property-change notification.
            bdsEtiqueta.ResetBindings(false);
        }

        /// <summary>
        /// Preview renders the label with a built-in sample product instead of real data. The
        /// preview runs only when Validar does not throw.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // The wait cursor spans validation, building the sample product and generating the
            // report.
            Cursor.Current = Cursors.WaitCursor;

            // Validar runs before the editor HTML is copied into Conteudo, so at that moment
            // Conteudo still holds the value from the last load, save or preview. The copy also
            // leaves the editor HTML on the bound object after a preview, even if the form is
            // never saved.
            try
            {
                ((ClsEtiquetaInk)bdsEtiqueta.Current).Validar();
                ((ClsEtiquetaInk)bdsEtiqueta.Current).Conteudo = htmlEditor.InnerHtml;

                // Sample product with fixed code, descriptions, units, supplier, brand and prices,
                // so every placeholder has something to show.
                ClsProdutoFull produto = new ClsProdutoFull(0,
                                                            "9999",
                                                            "9999",
                                                            "PRODUTO TESTE 2L",
                                                            "PROD. TESTE 2L",
                                                            new ClsUnidade(0, "UN", 0, "Unidade", false),
                                                            false,
                                                            false,
                                                            0,
                                                            0,
                                                            null,
                                                            new Cadastros.Fornecedor.ClsFornecedor(0, 0, false, "NOME FORNECEDOR", "NOME FORNECEDOR", null),
                                                            "",
                                                            0,
                                                            new List<ClsProdutoCodBarras>(),
                                                            "",
                                                            null,
                                                            5,
                                                            2,
                                                            10,
                                                            10,
                                                            15,
                                                            10,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            null,
                                                            null,
                                                            0,
                                                            null,
                                                            0,
                                                            0,
                                                            0,
                                                            ClsConfigProduto.GetInstancia().MontarProdutoCompostoFazerVenda,
                                                            ClsConfigProduto.GetInstancia().UsarCustoComposicaoComoPrecoCusto,
                                                            new List<ClsProdutoComposicao>(),
                                                            new List<Cadastros.Produto.Combo.ClsProdutoCombo>(),
                                                            false,
                                                            false,
                                                            null,
                                                            false,
                                                            false,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            EnumTipoProduto.MercadoriaParaRevenda,
                                                            EnumTipoProdutoComposicao.Normal,
                                                            0,
                                                            "",
                                                            null,
                                                            null,
                                                            null,
                                                            false,
                                                            false,
                                                            false,
                                                            0.0M, 
                                                            null,
                                                            null,
                                                            null,
                                                            new Cadastros.Marca.ClsMarca(0, 1L, "MARCA 01", "OBSERVAÇÃO MARCA 01", 0),
                                                            "",
                                                            false,
                                                            GarriLor.Tributacao.ClsIcmsOrigem.GetDefault(),
                                                            new ClsUnidade(0, "L", 0, "Litro", false),
                                                            2 ,"","",
                                                            0,0,0,0,
                                                            new List<Cadastros.Produto.ClsProdutoSetorEstoque>(),
                                                            false,
                                                            null,
                                                            "Aplicação do produto",
                                                            "9999", "9999",
                                                            null,
                                                            EnumFormaCalculoPrecoVendaMultisabores.Proporcional,
                                                            false,
                                                            new List<Cadastros.Produto.ClsProdutoFcpUF>(),
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            false,
                                                            0,
                                                            0,
                                                            0,
                                                            0,
                                                            false,
                                                            false,
                                                            false,
                                                            false,
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            0,
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            null,
                                                            0,
                                                            false,
                                                            false,
                                                            false);

                // The barcode and stock sector are added after construction because each entry
                // holds a reference back to the product.
                produto.CodBarras.Add(new ClsProdutoCodBarras(0, "7891234567891", produto));
                // The constructor was given empty lists for barcodes and stock sectors. After
                // these two additions the sample has one barcode entry and one stock sector entry,
                // each pointing back at produto.
                produto.SetoresEstoqueProduto.Add(new Cadastros.Produto.ClsProdutoSetorEstoque(0
                                                                                            , new Cadastros.SetorEstoque.ClsSetorEstoque(0, "Teste01")
                                                                                            , new Cadastros.SetorEstoque.ClsSetorEstoqueLocal(0, null, "Teste 01")
                                                                                            , produto
                                                                                            , new Cadastros.Produto.ClsQtdEstoque(0, 2)));

                // This computes how many rows fit on one page: usable height divided by row height
                // plus spacing, truncated toward zero. Example: page 297, margins 10 and 10, row
                // 25, spacing 2 gives 277 / 27 = 10.26, which becomes 10 rows. A zero divisor
                // throws, and the catch below shows it as a message.
                int numeroItensPagina = decimal.ToInt32((((ClsEtiquetaInk)bdsEtiqueta.Current).Config.AlturaPagina - ((ClsEtiquetaInk)bdsEtiqueta.Current).Config.MargemSuperior - ((ClsEtiquetaInk)bdsEtiqueta.Current).Config.MargemInferior) / (((ClsEtiquetaInk)bdsEtiqueta.Current).Config.AlturaColuna + ((ClsEtiquetaInk)bdsEtiqueta.Current).Config.EspacamentoEntreLinha));
                // A usable height smaller than one row plus spacing truncates to 0 rows, and the
                // product is then wrapped with a count of 0. GetConteudo and the print job below
                // each get their own wrapper built from the same product and count.
                string conteudo = ((ClsEtiquetaInk)bdsEtiqueta.Current).GetConteudo(new ClsEtiquetaInkProduto(produto, numeroItensPagina * ((ClsEtiquetaInk)bdsEtiqueta.Current).Config.NumeroColunas));
                // Rows times NumeroColunas copies of the sample product fill exactly one page. For
                // example, 10 rows by 3 columns gives 30 labels.
                ClsEtiquetaInkImpressao etiqueta = new ClsEtiquetaInkImpressao((ClsEtiquetaInk)bdsEtiqueta.Current, new List<ClsEtiquetaInkProduto> { new ClsEtiquetaInkProduto(produto, numeroItensPagina * ((ClsEtiquetaInk)bdsEtiqueta.Current).Config.NumeroColunas) }, false, 0);
                // The report is generated before the preview window exists, so a failure in
                // GerarRelatorio shows the message and opens nothing.
                EtiquetasFramework.FrmEtiquetaRelatorio frmEtiquetaRelatorio = new EtiquetasFramework.FrmEtiquetaRelatorio(etiqueta.GerarRelatorio());
                // The preview is modeless but owned by this form, so it stays above the form and
                // closes with it.
                frmEtiquetaRelatorio.Owner = this;
                // Show returns at once, so the cursor is reset while the preview is still open,
                // and each click opens another preview window.
                frmEtiquetaRelatorio.Show();
            }
            catch (Exception ex)
            {
                // Failures from Validar, the page-size arithmetic or report generation all end
                // here. A failure after the HTML copy leaves that HTML on the bound object.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs on success and failure alike, since the catch does not rethrow.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Enabled on a container cascades to the controls inside it, which is how both up-downs
        /// and their labels are switched together.
        /// </summary>
        private void chkExibirCodBarras_CheckedChanged(object sender, EventArgs e)
        {
            // The barcode size fields can only be edited while the barcode image is enabled. The
            // designer also binds Enabled one way to the same flag.
            gbxCodBarras.Enabled = chkExibirCodBarras.Checked;
        }

        /// <summary>
        /// The token written is {localizacao_principal_produto}; the saved HTML holds that literal,
        /// not the link or handler name.
        /// </summary>
        private void lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{localizacao_principal_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkInserirQtdMinimaDesconto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same dialog and encoding as the other conditional links; this one emits the
            // minimum-quantity placeholder.
            FrmEtiquetaDescontoCondicional frm = new FrmEtiquetaDescontoCondicional("Qtd Mínima");

            frm.btnInAltClick_user += new EventHandler((sender1, x) =>
            {

                // Same unboxing as the other conditional links: a null sender gives null, and a
                // boxed EnumTipoPagamento gives its value.
                JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento? tipoPagamento = (JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento?)sender1;
                string retorno = tipoPagamento == null ? "-" : tipoPagamento.ToString();

                // With no payment type chosen this yields {qtd_minima_desconto_condicional{-}}.
                this.htmlEditor.SelectedText = "{qtd_minima_desconto_condicional{(.*?)}}".Replace("(.*?)", retorno);

                frm.Close();
            });

            // As with the other conditional links, no owner is passed and there is no try block
            // around the dialog.
            frm.ShowDialog();
        }

        private void lnkInserirPesoProduto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{peso_produto}";

            Cursor.Current = Cursors.Default;
        }

        private void lnkDataImpressao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.htmlEditor.SelectedText = "{data_impressao}";

            Cursor.Current = Cursors.Default;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not on finalization.
            if (disposing && (components != null))
            {
                // The container disposes what was registered with it, which includes bdsEtiqueta
                // and toolTipDefault1.
                components.Dispose();
            }
            // Base disposal runs on both paths, after this form's own components when disposing is
            // true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lnkInserirPesoProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirQtdMinimaDesconto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblInserirDescontoCondicional = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirCodigoProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirFornecedor = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirPrecoVendaCondicional = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblInserirPrecoMinimo = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblInserirDescontoMaximoPercentual = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirPrecoVenda = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirDescricaoResumidaProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblInserirPrecoParcelado = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirUnidadeProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirCodBarras = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirPrecoUnidadeMedida = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkDataImpressao = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkAplicacaoProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirUnidadeFundamentalMedida = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirDescricaoProduto = new FenvoVex.Componentes.LinkLabelDefault();
            this.chkExibirBorda = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsEtiqueta = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.htmlEditor = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            this.btnConfigurarEtiqueta = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnVisualizar = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkExibirCodBarras = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxCodBarras = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupLarguraCodBarras = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dupAlturaCodBarras = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiqueta)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.gbxCodBarras.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 484);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);              
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lnkInserirPesoProduto);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirQtdMinimaDesconto);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque);
            this.groupBoxDefault1.Controls.Add(this.lblInserirDescontoCondicional);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirCodigoProduto);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirFornecedor);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirPrecoVendaCondicional);
            this.groupBoxDefault1.Controls.Add(this.lblInserirPrecoMinimo);
            this.groupBoxDefault1.Controls.Add(this.lblInserirDescontoMaximoPercentual);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirPrecoVenda);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirDescricaoResumidaProduto);
            this.groupBoxDefault1.Controls.Add(this.lblInserirPrecoParcelado);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirUnidadeProduto);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirCodBarras);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirPrecoUnidadeMedida);
            this.groupBoxDefault1.Controls.Add(this.lnkDataImpressao);
            this.groupBoxDefault1.Controls.Add(this.lnkAplicacaoProduto);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirUnidadeFundamentalMedida);
            this.groupBoxDefault1.Controls.Add(this.lnkInserirDescricaoProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(539, 47);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(239, 313);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Inserir campos:";
            // 
            // lnkInserirPesoProduto
            // 
            this.lnkInserirPesoProduto.AutoSize = true;
            this.lnkInserirPesoProduto.AutoState_User = true;
            this.lnkInserirPesoProduto.EnabledAnteriorBusca = false;
            this.lnkInserirPesoProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirPesoProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirPesoProduto.Location = new System.Drawing.Point(6, 166);
            this.lnkInserirPesoProduto.Name = "lnkInserirPesoProduto";
            this.lnkInserirPesoProduto.Size = new System.Drawing.Size(47, 13);
            this.lnkInserirPesoProduto.TabIndex = 16;
            this.lnkInserirPesoProduto.TabStop = true;
            this.lnkInserirPesoProduto.Text = "Peso Kg";
            this.toolTipDefault1.SetToolTip(this.lnkInserirPesoProduto, "Descrição do produto");
            this.lnkInserirPesoProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirPesoProduto_LinkClicked);
            // 
            // lnkInserirQtdMinimaDesconto
            // 
            this.lnkInserirQtdMinimaDesconto.AutoSize = true;
            this.lnkInserirQtdMinimaDesconto.AutoState_User = true;
            this.lnkInserirQtdMinimaDesconto.EnabledAnteriorBusca = false;
            this.lnkInserirQtdMinimaDesconto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirQtdMinimaDesconto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirQtdMinimaDesconto.Location = new System.Drawing.Point(6, 256);
            this.lnkInserirQtdMinimaDesconto.Name = "lnkInserirQtdMinimaDesconto";
            this.lnkInserirQtdMinimaDesconto.Size = new System.Drawing.Size(106, 13);
            this.lnkInserirQtdMinimaDesconto.TabIndex = 15;
            this.lnkInserirQtdMinimaDesconto.TabStop = true;
            this.lnkInserirQtdMinimaDesconto.Text = "Qtd minima desconto";
            this.toolTipDefault1.SetToolTip(this.lnkInserirQtdMinimaDesconto, "Quantidade mínima para aplicar o desconto.");
            this.lnkInserirQtdMinimaDesconto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirQtdMinimaDesconto_LinkClicked);
            // 
            // lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque
            // 
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.AutoSize = true;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.AutoState_User = true;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.EnabledAnteriorBusca = false;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.Location = new System.Drawing.Point(6, 151);
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.Name = "lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque";
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.Size = new System.Drawing.Size(109, 13);
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.TabIndex = 14;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.TabStop = true;
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.Text = "Localização principal ";
            this.toolTipDefault1.SetToolTip(this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque, "Localização principal do primeiro setor de estoque do produto");
            this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirLocalizacaoPrincipalPrimeiroSetorEstoque_LinkClicked);
            // 
            // lblInserirDescontoCondicional
            // 
            this.lblInserirDescontoCondicional.AutoSize = true;
            this.lblInserirDescontoCondicional.AutoState_User = true;
            this.lblInserirDescontoCondicional.EnabledAnteriorBusca = false;
            this.lblInserirDescontoCondicional.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblInserirDescontoCondicional.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lblInserirDescontoCondicional.Location = new System.Drawing.Point(6, 91);
            this.lblInserirDescontoCondicional.Name = "lblInserirDescontoCondicional";
            this.lblInserirDescontoCondicional.Size = new System.Drawing.Size(127, 13);
            this.lblInserirDescontoCondicional.TabIndex = 3;
            this.lblInserirDescontoCondicional.TabStop = true;
            this.lblInserirDescontoCondicional.Text = "Desconto condicional (%)";
            this.toolTipDefault1.SetToolTip(this.lblInserirDescontoCondicional, "Desconto condicional em percentual");
            this.lblInserirDescontoCondicional.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblInserirDescontoCondicional_LinkClicked);
            // 
            // lnkInserirCodigoProduto
            // 
            this.lnkInserirCodigoProduto.AutoSize = true;
            this.lnkInserirCodigoProduto.AutoState_User = true;
            this.lnkInserirCodigoProduto.EnabledAnteriorBusca = false;
            this.lnkInserirCodigoProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirCodigoProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirCodigoProduto.Location = new System.Drawing.Point(6, 31);
            this.lnkInserirCodigoProduto.Name = "lnkInserirCodigoProduto";
            this.lnkInserirCodigoProduto.Size = new System.Drawing.Size(40, 13);
            this.lnkInserirCodigoProduto.TabIndex = 0;
            this.lnkInserirCodigoProduto.TabStop = true;
            this.lnkInserirCodigoProduto.Text = "Código";
            this.toolTipDefault1.SetToolTip(this.lnkInserirCodigoProduto, "Código do produto");
            this.lnkInserirCodigoProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirCodigoProduto_LinkClicked);
            // 
            // lnkInserirFornecedor
            // 
            this.lnkInserirFornecedor.AutoSize = true;
            this.lnkInserirFornecedor.AutoState_User = true;
            this.lnkInserirFornecedor.EnabledAnteriorBusca = false;
            this.lnkInserirFornecedor.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirFornecedor.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirFornecedor.Location = new System.Drawing.Point(6, 136);
            this.lnkInserirFornecedor.Name = "lnkInserirFornecedor";
            this.lnkInserirFornecedor.Size = new System.Drawing.Size(61, 13);
            this.lnkInserirFornecedor.TabIndex = 6;
            this.lnkInserirFornecedor.TabStop = true;
            this.lnkInserirFornecedor.Text = "Fornecedor";
            this.toolTipDefault1.SetToolTip(this.lnkInserirFornecedor, "Nome fantasia do fornecedor do produto");
            this.lnkInserirFornecedor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirFornecedor_LinkClicked);
            // 
            // lnkInserirPrecoVendaCondicional
            // 
            this.lnkInserirPrecoVendaCondicional.AutoSize = true;
            this.lnkInserirPrecoVendaCondicional.AutoState_User = true;
            this.lnkInserirPrecoVendaCondicional.EnabledAnteriorBusca = false;
            this.lnkInserirPrecoVendaCondicional.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirPrecoVendaCondicional.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirPrecoVendaCondicional.Location = new System.Drawing.Point(6, 196);
            this.lnkInserirPrecoVendaCondicional.Name = "lnkInserirPrecoVendaCondicional";
            this.lnkInserirPrecoVendaCondicional.Size = new System.Drawing.Size(140, 13);
            this.lnkInserirPrecoVendaCondicional.TabIndex = 8;
            this.lnkInserirPrecoVendaCondicional.TabStop = true;
            this.lnkInserirPrecoVendaCondicional.Text = "Preço de venda condicional";
            this.toolTipDefault1.SetToolTip(this.lnkInserirPrecoVendaCondicional, "Preço de venda condicional do produto");
            this.lnkInserirPrecoVendaCondicional.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirPrecoVendaCondicional_LinkClicked);
            // 
            // lblInserirPrecoMinimo
            // 
            this.lblInserirPrecoMinimo.AutoSize = true;
            this.lblInserirPrecoMinimo.AutoState_User = true;
            this.lblInserirPrecoMinimo.EnabledAnteriorBusca = false;
            this.lblInserirPrecoMinimo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblInserirPrecoMinimo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lblInserirPrecoMinimo.Location = new System.Drawing.Point(6, 211);
            this.lblInserirPrecoMinimo.Name = "lblInserirPrecoMinimo";
            this.lblInserirPrecoMinimo.Size = new System.Drawing.Size(72, 13);
            this.lblInserirPrecoMinimo.TabIndex = 9;
            this.lblInserirPrecoMinimo.TabStop = true;
            this.lblInserirPrecoMinimo.Text = "Preço mínimo";
            this.toolTipDefault1.SetToolTip(this.lblInserirPrecoMinimo, "Preço de venda já com o desconto aplicado");
            this.lblInserirPrecoMinimo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblInserirPrecoMinimo_LinkClicked);
            // 
            // lblInserirDescontoMaximoPercentual
            // 
            this.lblInserirDescontoMaximoPercentual.AutoSize = true;
            this.lblInserirDescontoMaximoPercentual.AutoState_User = true;
            this.lblInserirDescontoMaximoPercentual.EnabledAnteriorBusca = false;
            this.lblInserirDescontoMaximoPercentual.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblInserirDescontoMaximoPercentual.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lblInserirDescontoMaximoPercentual.Location = new System.Drawing.Point(6, 76);
            this.lblInserirDescontoMaximoPercentual.Name = "lblInserirDescontoMaximoPercentual";
            this.lblInserirDescontoMaximoPercentual.Size = new System.Drawing.Size(108, 13);
            this.lblInserirDescontoMaximoPercentual.TabIndex = 2;
            this.lblInserirDescontoMaximoPercentual.TabStop = true;
            this.lblInserirDescontoMaximoPercentual.Text = "Desconto máximo (%)";
            this.toolTipDefault1.SetToolTip(this.lblInserirDescontoMaximoPercentual, "Desconto máximo em percentual");
            this.lblInserirDescontoMaximoPercentual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblInserirDescontoMaximo_LinkClicked);
            // 
            // lnkInserirPrecoVenda
            // 
            this.lnkInserirPrecoVenda.AutoSize = true;
            this.lnkInserirPrecoVenda.AutoState_User = true;
            this.lnkInserirPrecoVenda.EnabledAnteriorBusca = false;
            this.lnkInserirPrecoVenda.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirPrecoVenda.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirPrecoVenda.Location = new System.Drawing.Point(6, 181);
            this.lnkInserirPrecoVenda.Name = "lnkInserirPrecoVenda";
            this.lnkInserirPrecoVenda.Size = new System.Drawing.Size(83, 13);
            this.lnkInserirPrecoVenda.TabIndex = 7;
            this.lnkInserirPrecoVenda.TabStop = true;
            this.lnkInserirPrecoVenda.Text = "Preço de venda";
            this.toolTipDefault1.SetToolTip(this.lnkInserirPrecoVenda, "Preço de venda do produto");
            this.lnkInserirPrecoVenda.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirPrecoVenda_LinkClicked);
            // 
            // lnkInserirDescricaoResumidaProduto
            // 
            this.lnkInserirDescricaoResumidaProduto.AutoSize = true;
            this.lnkInserirDescricaoResumidaProduto.AutoState_User = true;
            this.lnkInserirDescricaoResumidaProduto.EnabledAnteriorBusca = false;
            this.lnkInserirDescricaoResumidaProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirDescricaoResumidaProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirDescricaoResumidaProduto.Location = new System.Drawing.Point(6, 121);
            this.lnkInserirDescricaoResumidaProduto.Name = "lnkInserirDescricaoResumidaProduto";
            this.lnkInserirDescricaoResumidaProduto.Size = new System.Drawing.Size(100, 13);
            this.lnkInserirDescricaoResumidaProduto.TabIndex = 5;
            this.lnkInserirDescricaoResumidaProduto.TabStop = true;
            this.lnkInserirDescricaoResumidaProduto.Text = "Descrição resumida";
            this.toolTipDefault1.SetToolTip(this.lnkInserirDescricaoResumidaProduto, "Descrição resumida do produto. Caso o produto não possua descrição resumida, será" +
        " utilizada a descrição completa");
            this.lnkInserirDescricaoResumidaProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirDescricaoResumidaProduto_LinkClicked);
            // 
            // lblInserirPrecoParcelado
            // 
            this.lblInserirPrecoParcelado.AutoSize = true;
            this.lblInserirPrecoParcelado.AutoState_User = true;
            this.lblInserirPrecoParcelado.EnabledAnteriorBusca = false;
            this.lblInserirPrecoParcelado.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblInserirPrecoParcelado.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lblInserirPrecoParcelado.Location = new System.Drawing.Point(6, 226);
            this.lblInserirPrecoParcelado.Name = "lblInserirPrecoParcelado";
            this.lblInserirPrecoParcelado.Size = new System.Drawing.Size(85, 13);
            this.lblInserirPrecoParcelado.TabIndex = 10;
            this.lblInserirPrecoParcelado.TabStop = true;
            this.lblInserirPrecoParcelado.Text = "Preço parcelado";
            this.toolTipDefault1.SetToolTip(this.lblInserirPrecoParcelado, "Preço parcelado. Calculado com base no preço de venda");
            this.lblInserirPrecoParcelado.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblInserirPrecoParcelado_LinkClicked);
            // 
            // lnkInserirUnidadeProduto
            // 
            this.lnkInserirUnidadeProduto.AutoSize = true;
            this.lnkInserirUnidadeProduto.AutoState_User = true;
            this.lnkInserirUnidadeProduto.EnabledAnteriorBusca = false;
            this.lnkInserirUnidadeProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirUnidadeProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirUnidadeProduto.Location = new System.Drawing.Point(6, 271);
            this.lnkInserirUnidadeProduto.Name = "lnkInserirUnidadeProduto";
            this.lnkInserirUnidadeProduto.Size = new System.Drawing.Size(95, 13);
            this.lnkInserirUnidadeProduto.TabIndex = 11;
            this.lnkInserirUnidadeProduto.TabStop = true;
            this.lnkInserirUnidadeProduto.Text = "Unidade de venda";
            this.toolTipDefault1.SetToolTip(this.lnkInserirUnidadeProduto, "Unidade de venda do produto");
            this.lnkInserirUnidadeProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirUnidadeProduto_LinkClicked);
            // 
            // lnkInserirCodBarras
            // 
            this.lnkInserirCodBarras.AutoSize = true;
            this.lnkInserirCodBarras.AutoState_User = true;
            this.lnkInserirCodBarras.EnabledAnteriorBusca = false;
            this.lnkInserirCodBarras.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirCodBarras.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirCodBarras.Location = new System.Drawing.Point(6, 46);
            this.lnkInserirCodBarras.Name = "lnkInserirCodBarras";
            this.lnkInserirCodBarras.Size = new System.Drawing.Size(87, 13);
            this.lnkInserirCodBarras.TabIndex = 1;
            this.lnkInserirCodBarras.TabStop = true;
            this.lnkInserirCodBarras.Text = "Código de barras";
            this.toolTipDefault1.SetToolTip(this.lnkInserirCodBarras, "Código de barras do produto");
            this.lnkInserirCodBarras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirCodBarras_LinkClicked);
            // 
            // lnkInserirPrecoUnidadeMedida
            // 
            this.lnkInserirPrecoUnidadeMedida.AutoSize = true;
            this.lnkInserirPrecoUnidadeMedida.AutoState_User = true;
            this.lnkInserirPrecoUnidadeMedida.EnabledAnteriorBusca = false;
            this.lnkInserirPrecoUnidadeMedida.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirPrecoUnidadeMedida.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirPrecoUnidadeMedida.Location = new System.Drawing.Point(6, 241);
            this.lnkInserirPrecoUnidadeMedida.Name = "lnkInserirPrecoUnidadeMedida";
            this.lnkInserirPrecoUnidadeMedida.Size = new System.Drawing.Size(131, 13);
            this.lnkInserirPrecoUnidadeMedida.TabIndex = 13;
            this.lnkInserirPrecoUnidadeMedida.TabStop = true;
            this.lnkInserirPrecoUnidadeMedida.Text = "Preço por unidade medida";
            this.toolTipDefault1.SetToolTip(this.lnkInserirPrecoUnidadeMedida, "Preço calculado com base na unidade de medida fundamental do produto");
            this.lnkInserirPrecoUnidadeMedida.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirPrecoUnidadeMedida_LinkClicked);
            // 
            // lnkDataImpressao
            // 
            this.lnkDataImpressao.AutoSize = true;
            this.lnkDataImpressao.AutoState_User = true;
            this.lnkDataImpressao.EnabledAnteriorBusca = false;
            this.lnkDataImpressao.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDataImpressao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkDataImpressao.Location = new System.Drawing.Point(6, 61);
            this.lnkDataImpressao.Name = "lnkDataImpressao";
            this.lnkDataImpressao.Size = new System.Drawing.Size(80, 13);
            this.lnkDataImpressao.TabIndex = 12;
            this.lnkDataImpressao.TabStop = true;
            this.lnkDataImpressao.Text = "Data impressão";
            this.lnkDataImpressao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDataImpressao_LinkClicked);
            // 
            // lnkAplicacaoProduto
            // 
            this.lnkAplicacaoProduto.AutoSize = true;
            this.lnkAplicacaoProduto.AutoState_User = true;
            this.lnkAplicacaoProduto.EnabledAnteriorBusca = false;
            this.lnkAplicacaoProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAplicacaoProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAplicacaoProduto.Location = new System.Drawing.Point(6, 16);
            this.lnkAplicacaoProduto.Name = "lnkAplicacaoProduto";
            this.lnkAplicacaoProduto.Size = new System.Drawing.Size(54, 13);
            this.lnkAplicacaoProduto.TabIndex = 12;
            this.lnkAplicacaoProduto.TabStop = true;
            this.lnkAplicacaoProduto.Text = "Aplicação";
            this.lnkAplicacaoProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAplicacaoProduto_LinkClicked);
            // 
            // lnkInserirUnidadeFundamentalMedida
            // 
            this.lnkInserirUnidadeFundamentalMedida.AutoSize = true;
            this.lnkInserirUnidadeFundamentalMedida.AutoState_User = true;
            this.lnkInserirUnidadeFundamentalMedida.EnabledAnteriorBusca = false;
            this.lnkInserirUnidadeFundamentalMedida.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirUnidadeFundamentalMedida.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirUnidadeFundamentalMedida.Location = new System.Drawing.Point(6, 286);
            this.lnkInserirUnidadeFundamentalMedida.Name = "lnkInserirUnidadeFundamentalMedida";
            this.lnkInserirUnidadeFundamentalMedida.Size = new System.Drawing.Size(99, 13);
            this.lnkInserirUnidadeFundamentalMedida.TabIndex = 12;
            this.lnkInserirUnidadeFundamentalMedida.TabStop = true;
            this.lnkInserirUnidadeFundamentalMedida.Text = "Unidade de medida";
            this.toolTipDefault1.SetToolTip(this.lnkInserirUnidadeFundamentalMedida, "Unidade fundamental de medida do produto");
            this.lnkInserirUnidadeFundamentalMedida.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirUnidadeFundamentalMedida_LinkClicked);
            // 
            // lnkInserirDescricaoProduto
            // 
            this.lnkInserirDescricaoProduto.AutoSize = true;
            this.lnkInserirDescricaoProduto.AutoState_User = true;
            this.lnkInserirDescricaoProduto.EnabledAnteriorBusca = false;
            this.lnkInserirDescricaoProduto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirDescricaoProduto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirDescricaoProduto.Location = new System.Drawing.Point(6, 106);
            this.lnkInserirDescricaoProduto.Name = "lnkInserirDescricaoProduto";
            this.lnkInserirDescricaoProduto.Size = new System.Drawing.Size(55, 13);
            this.lnkInserirDescricaoProduto.TabIndex = 4;
            this.lnkInserirDescricaoProduto.TabStop = true;
            this.lnkInserirDescricaoProduto.Text = "Descrição";
            this.toolTipDefault1.SetToolTip(this.lnkInserirDescricaoProduto, "Descrição do produto");
            this.lnkInserirDescricaoProduto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirDescricaoProduto_LinkClicked);
            // 
            // chkExibirBorda
            // 
            this.chkExibirBorda.AutoSize = true;
            this.chkExibirBorda.AutoState_User = true;
            this.chkExibirBorda.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirBorda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsEtiqueta, "ExibirBorda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirBorda.EnabledAnteriorBusca = false;
            this.chkExibirBorda.Location = new System.Drawing.Point(83, 15);
            this.chkExibirBorda.Name = "chkExibirBorda";
            this.chkExibirBorda.Size = new System.Drawing.Size(81, 17);
            this.chkExibirBorda.TabIndex = 0;
            this.chkExibirBorda.Text = "Exibir borda";
            this.chkExibirBorda.UseVisualStyleBackColor = false;
            // 
            // bdsEtiqueta
            // 
            this.bdsEtiqueta.DataSource = typeof(JalneRo.Etiqueta.ClsEtiquetaInk);
            this.bdsEtiqueta.SupportsSorting_User = true;
            // 
            // htmlEditor
            // 
            this.htmlEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlEditor.DataBindings.Add(new System.Windows.Forms.Binding("BodyBackColor", this.bdsEtiqueta, "CorDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.htmlEditor.InnerText = null;
            this.htmlEditor.Location = new System.Drawing.Point(6, 54);
            this.htmlEditor.Name = "htmlEditor";
            this.htmlEditor.Size = new System.Drawing.Size(521, 425);
            this.htmlEditor.TabIndex = 1;
            this.htmlEditor.ToolbarDock = System.Windows.Forms.DockStyle.Top;
            this.htmlEditor.ToolbarVisible = true;
            // 
            // btnConfigurarEtiqueta
            // 
            this.btnConfigurarEtiqueta.AutoState_User = true;
            this.btnConfigurarEtiqueta.EnabledAnteriorBusca = false;
            this.btnConfigurarEtiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigurarEtiqueta.Location = new System.Drawing.Point(19, 38);
            this.btnConfigurarEtiqueta.Name = "btnConfigurarEtiqueta";
            this.btnConfigurarEtiqueta.Size = new System.Drawing.Size(102, 23);
            this.btnConfigurarEtiqueta.TabIndex = 1;
            this.btnConfigurarEtiqueta.Text = "Configurar...";
            this.btnConfigurarEtiqueta.UseVisualStyleBackColor = true;
            this.btnConfigurarEtiqueta.Click += new System.EventHandler(this.btnConfigurarEtiqueta_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.btnVisualizar);
            this.groupBoxDefault2.Controls.Add(this.chkExibirBorda);
            this.groupBoxDefault2.Controls.Add(this.btnConfigurarEtiqueta);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(539, 411);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(239, 68);
            this.groupBoxDefault2.TabIndex = 5;
            this.groupBoxDefault2.TabStop = false;
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.AutoState_User = true;
            this.btnVisualizar.EnabledAnteriorBusca = false;
            this.btnVisualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizar.Location = new System.Drawing.Point(125, 38);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(102, 23);
            this.btnVisualizar.TabIndex = 2;
            this.btnVisualizar.Text = "Visualizar...";
            this.btnVisualizar.UseVisualStyleBackColor = true;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault3.Controls.Add(this.txtDescricao);
            this.groupBoxDefault3.Controls.Add(this.txtNome);
            this.groupBoxDefault3.Controls.Add(this.labelDefault3);
            this.groupBoxDefault3.Controls.Add(this.labelDefault2);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 5);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(772, 40);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiqueta, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(301, 13);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(465, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TIPO_NVARCHAR;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtNome
            // 
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiqueta, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(50, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(176, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TIPO_NVARCHAR;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(237, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(58, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Descrição:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Nome:";
            // 
            // chkExibirCodBarras
            // 
            this.chkExibirCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExibirCodBarras.AutoSize = true;
            this.chkExibirCodBarras.AutoState_User = true;
            this.chkExibirCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsEtiqueta, "ExibirImagemCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirCodBarras.EnabledAnteriorBusca = false;
            this.chkExibirCodBarras.Location = new System.Drawing.Point(554, 366);
            this.chkExibirCodBarras.Name = "chkExibirCodBarras";
            this.chkExibirCodBarras.Size = new System.Drawing.Size(109, 17);
            this.chkExibirCodBarras.TabIndex = 3;
            this.chkExibirCodBarras.Text = "Código de barras:";
            this.chkExibirCodBarras.UseVisualStyleBackColor = false;
            this.chkExibirCodBarras.CheckedChanged += new System.EventHandler(this.chkExibirCodBarras_CheckedChanged);
            // 
            // gbxCodBarras
            // 
            this.gbxCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCodBarras.AutoState_User = true;
            this.gbxCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.gbxCodBarras.Controls.Add(this.dupLarguraCodBarras);
            this.gbxCodBarras.Controls.Add(this.labelDefault5);
            this.gbxCodBarras.Controls.Add(this.dupAlturaCodBarras);
            this.gbxCodBarras.Controls.Add(this.labelDefault4);
            this.gbxCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsEtiqueta, "ExibirImagemCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxCodBarras.EnabledAnteriorBusca = false;
            this.gbxCodBarras.Location = new System.Drawing.Point(539, 368);
            this.gbxCodBarras.Name = "gbxCodBarras";
            this.gbxCodBarras.Size = new System.Drawing.Size(239, 46);
            this.gbxCodBarras.TabIndex = 4;
            this.gbxCodBarras.TabStop = false;
            // 
            // dupLarguraCodBarras
            // 
            this.dupLarguraCodBarras.AutoState_User = true;
            this.dupLarguraCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiqueta, "LarguraImagemCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLarguraCodBarras.EnabledAnteriorBusca = false;
            this.dupLarguraCodBarras.Location = new System.Drawing.Point(166, 16);
            this.dupLarguraCodBarras.Name = "dupLarguraCodBarras";
            this.dupLarguraCodBarras.Size = new System.Drawing.Size(63, 20);
            this.dupLarguraCodBarras.TabIndex = 3;
            this.dupLarguraCodBarras.Text = "0";
            this.dupLarguraCodBarras.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupLarguraCodBarras.ValorPadrao_User = "0";
            this.dupLarguraCodBarras.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(118, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(46, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Largura:";
            // 
            // dupAlturaCodBarras
            // 
            this.dupAlturaCodBarras.AutoState_User = true;
            this.dupAlturaCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEtiqueta, "AlturaImagemCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupAlturaCodBarras.EnabledAnteriorBusca = false;
            this.dupAlturaCodBarras.Location = new System.Drawing.Point(45, 16);
            this.dupAlturaCodBarras.Name = "dupAlturaCodBarras";
            this.dupAlturaCodBarras.Size = new System.Drawing.Size(63, 20);
            this.dupAlturaCodBarras.TabIndex = 1;
            this.dupAlturaCodBarras.Text = "0";
            this.dupAlturaCodBarras.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupAlturaCodBarras.ValorPadrao_User = "0";
            this.dupAlturaCodBarras.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 18);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(37, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Altura:";
            // 
            // FrmEtiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 514);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.chkExibirCodBarras);
            this.Controls.Add(this.gbxCodBarras);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.htmlEditor);
            this.KeyPreview = false;
            this.MinimumSize = new System.Drawing.Size(800, 553);
            this.Name = "FrmEtiqueta";
            this.Text = "Etiqueta";
            this.Controls.SetChildIndex(this.htmlEditor, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxCodBarras, 0);
            this.Controls.SetChildIndex(this.chkExibirCodBarras, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiqueta)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxCodBarras.ResumeLayout(false);
            this.gbxCodBarras.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
