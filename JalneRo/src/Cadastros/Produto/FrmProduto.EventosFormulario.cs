/*
 * Handles events and screen state for the product registration form: it turns each sales
 * platform's dependent checkboxes and price fields on or off, controls when the CBENEF field can
 * be edited, and runs the tax-classification card through a background service call. It also
 * overrides the base form's new, alter, search, delete and save buttons. The current
 * ClsProdutoFull in bdsProduto is the shared state these handlers read and write. _produtoClone
 * holds a copy taken on alter and after each save; it is the object Update is called on and the
 * input sent to the classification service. OnLoad wires the code-field tooltip handlers and the
 * tab handler before base loading, and OnClosed cancels any pending classification and unhooks the
 * tab handler.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EtiquetasFramework;
using LinkConfig;
using LinkConsultaCadastro;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using JalneRo.Tributone.Services;
using MoreLinq;
using Npgsql;
using RestSharp;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.DadosEmpresa;
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Configuration;
using System.Windows.Forms;
using EstadosModeloFull = FenvoVex.FrmModeloFull.Estados;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Recomputes enabling for all four platforms at once. Each "different price" checkbox
        /// needs PodeAtribuirValor (a non-grouping composition type) and its platform checkbox both
        /// enabled and checked. Each price box follows PodeAtribuirValor and its own checkbox. The
        /// stock-option and scarcity checkboxes depend only on the platform checkbox, not on the
        /// composition type.
        /// </summary>
        private void AtualizaEnableCamposPlataformaVendas()
        {
            chkPrecoDiferenteMenu.Enabled = PodeAtribuirValor() && chkMenuDigital.Enabled && chkMenuDigital.Checked;
            txtPrecoDiferenteMenu.Enabled = PodeAtribuirValor() && chkPrecoDiferenteMenu.Checked;

            chkPrecoDiferenteCatalogo.Enabled = PodeAtribuirValor() && chkCatalogoOnline.Enabled && chkCatalogoOnline.Checked;
            txtPrecoDiferenteCatalogo.Enabled = PodeAtribuirValor() && chkPrecoDiferenteCatalogo.Checked;

            chkPrecoDiferenteTray.Enabled = PodeAtribuirValor() && chkTray.Enabled && chkTray.Checked;
            txtPrecoDiferenteTray.Enabled = PodeAtribuirValor() && chkPrecoDiferenteTray.Checked;

            chkPrecoDiferenteIfood.Enabled = PodeAtribuirValor() && chkIfood.Enabled && chkIfood.Checked;
            txtPrecoDiferenteIfood.Enabled = PodeAtribuirValor() && chkPrecoDiferenteIfood.Checked;

            chkHabilitarOpcoesEstoqueMenuDigital.Enabled = chkMenuDigital.Enabled && chkMenuDigital.Checked;
            chkHabilitarOpcoesEstoqueCatalogo.Enabled = chkCatalogoOnline.Enabled && chkCatalogoOnline.Checked;
            chkHabilitarAvisoEscassezCatalogo.Enabled = chkCatalogoOnline.Enabled && chkCatalogoOnline.Checked;
        }

        /// <summary>
        /// Acts only when the current product may sell on the digital menu, or when no product is
        /// current. When the platform is unchecked, it clears the dependent checkboxes and model
        /// flags and puts the normal sale price back in the price box, so no leftover special price
        /// stays visible. It then syncs enabling and writes ExibirNoMenuDigital back to the model.
        /// </summary>
        private void AtualizaCamposPlataformaVendasMenuDigital()
        {
            if (PodeVenderNaPlataforma(EnumPlataformaVenda.MenuDigital))
            {
                if (!chkMenuDigital.Checked)
                {
                    chkPrecoDiferenteMenu.Checked = false;
                    chkHabilitarOpcoesEstoqueMenuDigital.Checked = false;

                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.PrecoDiferenteMenu = false);
                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ControleEstoqueProdutoMenuDigitalHabilitado = false);

                    // With no current product the ?. chain yields null, so the box is left empty.
                    txtPrecoDiferenteMenu.Text = (bdsProduto.Current as ClsProdutoFull)?.PrecoVenda.ToString();
                }

                chkPrecoDiferenteMenu.Enabled = chkMenuDigital.Checked && PodeAtribuirValor();
                // When the platform is off, the checkbox was just cleared above, so the price box
                // always ends up disabled in that case.
                txtPrecoDiferenteMenu.Enabled = chkPrecoDiferenteMenu.Checked;
                chkHabilitarOpcoesEstoqueMenuDigital.Enabled = chkMenuDigital.Checked;

                (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ExibirNoMenuDigital = chkMenuDigital.Checked);
            }
        }

        /// <summary>
        /// Same pattern as the digital menu handler, with one more flag: when the online catalog is
        /// unchecked, the scarcity-warning option is cleared in both the screen and the model.
        /// </summary>
        private void AtualizaCamposPlataformaVendasCatalogoOnline()
        {
            if (PodeVenderNaPlataforma(EnumPlataformaVenda.CatalogoOnline))
            {
                if (!chkCatalogoOnline.Checked)
                {
                    chkPrecoDiferenteCatalogo.Checked = false;
                    chkHabilitarOpcoesEstoqueCatalogo.Checked = false;
                    chkHabilitarAvisoEscassezCatalogo.Checked = false;

                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.PrecoDiferenteCatalogo = false);
                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ControleEstoqueProdutoCatalogoOnlineHabilitado = false);
                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.AvisoEscassezProdutoCatalogoOnlineHabilitado = false);

                    txtPrecoDiferenteCatalogo.Text = (bdsProduto.Current as ClsProdutoFull)?.PrecoVenda.ToString();
                }

                chkPrecoDiferenteCatalogo.Enabled = chkCatalogoOnline.Checked && PodeAtribuirValor();
                txtPrecoDiferenteCatalogo.Enabled = chkPrecoDiferenteCatalogo.Checked;
                chkHabilitarOpcoesEstoqueCatalogo.Enabled = chkCatalogoOnline.Checked;
                chkHabilitarAvisoEscassezCatalogo.Enabled = chkCatalogoOnline.Checked;

                (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ExibirNoCatalogo = chkCatalogoOnline.Checked);
            }
        }

        /// <summary>
        /// Follows the same steps for Tray, except that enabling the different-price checkbox here
        /// depends only on chkTray and does not consult PodeAtribuirValor.
        /// </summary>
        private void AtualizaCamposPlataformaVendasTray()
        {
            if (PodeVenderNaPlataforma(EnumPlataformaVenda.Tray))
            {
                if (!chkTray.Checked)
                {
                    chkPrecoDiferenteTray.Checked = false;

                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.PrecoDiferenteTray = false);

                    txtPrecoDiferenteTray.Text = (bdsProduto.Current as ClsProdutoFull)?.PrecoVenda.ToString();
                }

                chkPrecoDiferenteTray.Enabled = chkTray.Checked;
                txtPrecoDiferenteTray.Enabled = chkPrecoDiferenteTray.Checked;

                (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ExibirNoTray = chkTray.Checked);
            }
        }

        /// <summary>
        /// Same pattern for iFood. There is no stock option here, so only the different-price flag
        /// is cleared when the platform is unchecked.
        /// </summary>
        private void AtualizaCamposPlataformaVendasIfood()
        {
            if (PodeVenderNaPlataforma(EnumPlataformaVenda.IFood))
            {
                if (!chkIfood.Checked)
                {
                    chkPrecoDiferenteIfood.Checked = false;

                    (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.PrecoDiferenteIfood = false);

                    txtPrecoDiferenteIfood.Text = (bdsProduto.Current as ClsProdutoFull)?.PrecoVenda.ToString();
                }

                chkPrecoDiferenteIfood.Enabled = chkIfood.Checked && PodeAtribuirValor();
                txtPrecoDiferenteIfood.Enabled = chkPrecoDiferenteIfood.Checked;

                (bdsProduto.Current as ClsProdutoFull)?.Apply(it => it.ExibirNoiFood = chkIfood.Checked);
            }
        }

        /// <summary>
        /// As a side effect, it refreshes the multi-flavor warning, so every platform refresh also
        /// updates that label. It returns true when no ClsProdutoFull is current, so the handlers
        /// still run against an empty binding source.
        /// </summary>
        private bool PodeVenderNaPlataforma(EnumPlataformaVenda plataforma)
        {
            TratarMsgMultissabor();

            return (bdsProduto.Current as ClsProdutoFull)?.PodeVenderNaPlataforma(plataforma) ?? true;
        }

        /// <summary>
        /// A null selection counts as Normal. The result is false for any composition type whose
        /// InfoTipoProdutoComposicaoAttribute marks it as a grouping type, so those products cannot
        /// take per-platform prices.
        /// </summary>
        private bool PodeAtribuirValor()
        {
            var tipoProdutoComposicao = (EnumTipoProdutoComposicao)(cmbTipoProdutoComposicao.SelectedValue ?? EnumTipoProdutoComposicao.Normal);

            var attr = tipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>();

            return !attr.IsAgrupador;
        }

        /// <summary>
        /// The warning shows only when iFood is checked and the composition type is Multisabores.
        /// When iFood is unchecked, the &amp;&amp; stops before the cast of SelectedValue.
        /// </summary>
        private void TratarMsgMultissabor()
        {
            if (chkIfood.Checked && (EnumTipoProdutoComposicao)cmbTipoProdutoComposicao.SelectedValue == EnumTipoProdutoComposicao.Multisabores)
            {
                lblMsgMultissabor.Visible = true;
            }
            else
            {
                lblMsgMultissabor.Visible = false;
            }
        }

        /// <summary>
        /// The benefit-code box is editable only when ClsNFeFramework.PodeInformarCBENEF allows it
        /// for the chosen ICMS CST, the company's state and its tax regime. labelDefault95 shows
        /// exactly when editing is blocked. Any exception is logged and swallowed, which leaves the
        /// field in its previous state.
        /// </summary>
        private void TratarCBENEF()
        {
            try
            {
                var dadosEmpresa = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();
                var uf = dadosEmpresa.Cidade?.SiglaEstado;
                var regime = dadosEmpresa.TipoRegimeTributario;
                var cst = cmbSitTribIcms.SelectedValue?.ToString();

                bool podeExibir = ClsNFeFramework.PodeInformarCBENEF(cst, uf, regime);

                txtCodigoBeneficioFiscal.ReadOnly = !podeExibir;
                labelDefault95.Visible = !podeExibir;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        private void cmbSitTribIcms_SelectedIndexChanged(object sender, EventArgs e)
        {
            TratarCBENEF();
        }

        /// <summary>
        /// The handlers, the service and the tax-classification config are all set up before
        /// base.OnLoad, so they exist by the time the base load runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            txtCodigo.GotFocus += txtCodigo_GotFocus;
            txtCodigo.TextChanged += txtCodigo_TextChanged;
            txtCodigo.LostFocus += txtCodigo_LostFocus;
            Disposed += FrmProduto_Disposed;
            tbcProduto.SelectedIndexChanged += VerificaSeDeveRealizarClassificacaoFiscalProduto;

            _tributoneService = new ClsTributoneService();
            _configTributone = ClsConfigTributone.Get(null);

            base.OnLoad(e);
        }

        /// <summary>
        /// Runs the classification only when the card may be shown, consulting is enabled and the
        /// fiscal tab is selected. The save handler also calls this with null arguments to refresh
        /// the card.
        /// </summary>
        private void VerificaSeDeveRealizarClassificacaoFiscalProduto(object sender, EventArgs e)
        {
            if (_podeExibirTributoneCard && _podeConsultarTributone && tbcProduto.SelectedTab == tbpFiscal)
                VerificaStatusClassificacaoFiscalProduto();
        }

        /// <summary>
        /// A product with no id yet (id 0 before its first save) or an inactive product gets a
        /// fixed message instead of a service request.
        /// </summary>
        private void VerificaStatusClassificacaoFiscalProduto()
        {
            tributoneCard.Visible = true;

            long idProduto = _produtoClone?.GetId() ?? 0;
            bool produtoEstaInativo = _produtoClone?.Inativo ?? false;

            if (idProduto <= 0 || produtoEstaInativo)
                tributoneCard.ExibirDefault(produtoEstaInativo ? "Produtos inativos não são consultados." : "O produto será consultado assim que for cadastrado.");
            else RealizaClassificaoFiscalProduto();
        }

        /// <summary>
        /// Cancelling the previous token before creating a new one means only the latest request
        /// can update the card, for example when the user returns to the fiscal tab quickly. The
        /// token is also passed to Task.Run, so a cancel made before the task starts skips the
        /// work.
        /// </summary>
        private void RealizaClassificaoFiscalProduto()
        {
            _ctsCardTributone?.Cancel();
            _ctsCardTributone = new CancellationTokenSource();

            tributoneCard.ExibirConsultando();

            Task.Run(() =>
            {
                try
                {
                    _isRequestingTributone = true;

                    // This is a blocking call on a pool thread. The card update is routed through
                    // AtualizarCardTributone so it reaches the UI thread.
                    _responseTributone = _tributoneService.ProcessarClassificacaoFiscalProduto(_produtoClone, _configTributone, _ctsCardTributone.Token);

                    AtualizarCardTributone(_ctsCardTributone.Token, () => tributoneCard.ExibirResultado(_responseTributone));
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Any failure other than cancellation is shown on the card. A cancelled
                    // request leaves the card as it was.
                    AtualizarCardTributone(_ctsCardTributone.Token, () => tributoneCard.ExibirErro(ex));
                }
                finally { _isRequestingTributone = false; }
            }, _ctsCardTributone.Token);
        }

        /// <summary>
        /// The update is skipped after cancellation, after disposal, or before a window handle
        /// exists, because Invoke needs a handle. The action runs only when InvokeRequired is true,
        /// which holds for the Task.Run callers above.
        /// </summary>
        private void AtualizarCardTributone(CancellationToken token, Action acao)
        {
            if (token.IsCancellationRequested || IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) Invoke(acao);
        }

        protected override void OnShown(EventArgs e)
        {
            // The form always opens on the first page of this tab control, whatever page was left
            // selected.
            visualStudioTabControlDefault1.SelectedTabPage = (global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)visualStudioTabControlDefault1.TabPages[0];
            base.OnShown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Releases the search forms, stops any pending classification so it cannot touch the
            // closed form, and detaches the tab handler wired in OnLoad.
            if (frmProdutoBusca != null) frmProdutoBusca.Descartar();
            if (frmProdutoBuscaComposicao != null) frmProdutoBuscaComposicao.Descartar();
            _ctsCardTributone?.Cancel();
            tbcProduto.SelectedIndexChanged -= VerificaSeDeveRealizarClassificacaoFiscalProduto;
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F6 triggers cloning and F7 shows the last purchases. In both cases the key still
            // reaches the base handler afterward.
            if (e.KeyCode == Keys.F6)
            {
                btnClonarCadastro.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                btnUltimasCompras.PerformClick();
            }

            base.OnKeyDown(e);
        }

        private void FrmProduto_Disposed(object sender, EventArgs e)
        {
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Edits made inside the combo-items grid do not go through the base change handling.
            if (!dtgItensCombo.Focused)
                base.ComponentesValueChanged_User(sender, e);

            // Once the record is changed while in the EGravar state, cloning is turned off, so
            // unsaved edits cannot be cloned.
            if (EstadoAtual == EstadosModeloFull.EGravar && btnClonarCadastro.Enabled)
            {
                btnClonarCadastro.Enabled = false;
            }
        }

        /// <summary>
        /// When the sender is exactly a ClsProdutoFull, that product is loaded as the new record.
        /// Any other sender starts from an empty product. If loading fails, base.btnNovo_Click is
        /// skipped and the form keeps its state.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (sender != null && sender.GetType().Equals(typeof(ClsProdutoFull)))
                    CarregarProduto((ClsProdutoFull)sender);
                else CarregarProduto(new ClsProdutoFull());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnNovo_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The copy is taken before editing starts. On save, Update is called on this copy with
            // the edited product, and the copy is also what the classification request sends.
            _produtoClone = ((ClsProdutoFull)bdsProduto.Current).Clone();

            base.btnAlterar_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }

        public override void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search form is prepared before the base handler switches the form's state.
            CarregarFrmBusca();

            base.btnBuscar_Click(sender, e);
        }

        /// <summary>
        /// On any failure, the method returns before base.btnExcluir_Click_Yes, so the form does
        /// not act as if the record were deleted.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsProdutoFull)bdsProduto.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // SQLSTATE 23503 is PostgreSQL's foreign-key violation: another record still
                // refers to this product.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();

            Cursor.Current = Cursors.Default;
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // A subscriber can veto the save by setting Cancel. In that case nothing is written
            // and the base handler is not called.
            if (_beforeSaveProduto != null)
            {
                var evento = new CancelEventArgs(false);

                _beforeSaveProduto(bdsProduto.Current, evento);

                if (evento.Cancel)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            try
            {
                // Refreshes the bindings before Current is read and saved.
                bdsProduto.ResetBindings(false);

                var produto = (ClsProdutoFull)bdsProduto.Current;

                // Combo products are never shown on any sales platform, whatever the checkboxes
                // say.
                if ((EnumTipoProdutoComposicao)cmbTipoProdutoComposicao.SelectedValue == EnumTipoProdutoComposicao.Combo)
                {
                    produto.ExibirNoCatalogo = false;
                    produto.ExibirNoiFood = false;
                    produto.ExibirNoMenuDigital = false;
                    produto.ExibirNoTray = false;
                }

                // Inserting saves the product itself. Editing goes through the clone taken in
                // btnAlterar_Click, with the edited product as the argument.
                if (EstadoAtual == EstadosModeloFull.EIncluir)
                    produto.Save(null, false, null, true);
                else _produtoClone.Update(produto, null, true, null, null, true);

                // Points each price-table entry back to the saved product instance.
                produto.TabelaPrecoProdutos.ForEach(it => it.SetProduto(produto));

                bdsProduto.ResetBindings(false);
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;

                // SQLSTATE 23505 is PostgreSQL's unique-key violation. The server's detail text is
                // added when one is present.
                if (ex.Code == "23505")
                    MessageBox.Show($"Existe dado já cadastrado.{(string.IsNullOrWhiteSpace(ex.Detail) ? "" : "\nDetalhes: " + ex.Detail)}", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                FrmMensagem.ShowMsg(ex);
                return;
            }

            // A fresh copy is taken after a successful save, so the next edit and the
            // classification use the saved data. A product that was just inserted now has an id,
            // so the check below can query it.
            _produtoClone = ((ClsProdutoFull)bdsProduto.Current).Clone();

            LimpaRespostaTributone();

            VerificaSeDeveRealizarClassificacaoFiscalProduto(null, null);

            // The base handler receives the new copy as its sender, not the button.
            base.btnSalvar_Click(_produtoClone, e);
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // The search returns a ClsProduto, so the full product is fetched again by id.
                // EstadoBuscar runs even when this fetch fails.
                var produto = ClsProdutoFull.Get(((ClsProduto)sender).GetId());
                CarregarProduto(produto);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            EstadoBuscar();
        }

        private void pProduto_UnidadeChanged(ClsUnidade pUnidadeOld, ClsUnidade pUnidadeNew)
        {
            AtualizarDescricaoUNComposicao(pUnidadeNew);
        }

        private void cmbTipoProdutoComposicao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits the reaction to user choices, so setting the combo from
            // code while loading a product does not re-run the tab and platform logic.
            if (cmbTipoProdutoComposicao.Focused && bdsProduto.Current != null && cmbTipoProdutoComposicao.SelectedValue != null)
            {
                TrataAbasByTipoProdutoComposicao();
                TratarMsgMultissabor();
                AtualizaEnableCamposPlataformaVendas();
            }
        }

        /// <summary>
        /// A new PIS tax situation makes the chosen revenue nature invalid, so it is cleared. Each
        /// binding on the search control is then re-read so the screen shows the cleared value.
        /// </summary>
        private void pProduto_SitTribPisChanged()
        {
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaPis = null;

                foreach (Binding item in uscBuscaNatRecPis.DataBindings)
                {
                    if (item.GetType().Equals(typeof(Binding)) || item.GetType().IsSubclassOf(typeof(Binding)))
                        item.ReadValue();
                }
            }
        }

        /// <summary>
        /// Same steps as the PIS handler, applied to the COFINS revenue nature and its search
        /// control.
        /// </summary>
        private void pProduto_SitTribCofinsChanged()
        {
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).NaturezaReceitaCofins = null;

                foreach (Binding item in uscBuscaNatRecCofins.DataBindings)
                {
                    if (item.GetType().Equals(typeof(Binding)) || item.GetType().IsSubclassOf(typeof(Binding)))
                        item.ReadValue();
                }
            }
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            ttpCodigoProduto.Hide(txtCodigo);
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            ttpCodigoProduto.Hide(txtCodigo);
        }

        /// <summary>
        /// The hint appears only while inserting. The TextChanged and LostFocus handlers hide it as
        /// soon as the user types or leaves the field.
        /// </summary>
        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            if (EstadoAtual == EstadosModeloFull.EIncluir)
            {
                ttpCodigoProduto.Show("Gerado automaticamente se não informado", txtCodigo, 4000);
            }
        }

        /// <summary>
        /// The selected supplier is assigned directly to the model, and the bindings are reset so
        /// the screen shows it.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).Fornecedor = (JalneRo.Cadastros.Fornecedor.ClsFornecedor)sender;
                bdsProduto.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the unit form in insert mode. When the user confirms, the new unit is added to the
        /// list and selected, assigned to the current product, and the fundamental-unit binding is
        /// refreshed.
        /// </summary>
        private void cmbUnidade_AddNewItem_User(object sender, EventArgs e)
        {
            FrmUnidade frmCadastro = new FrmUnidade(EstadosModeloFull.EIncluir, new ClsUnidade());

            frmCadastro.btnConfirmarClick_User += (s1, e1) => { bdsUnidade.Add(s1); bdsUnidade.MoveLast(); ((ClsProdutoFull)bdsProduto.Current).Unidade = (ClsUnidade)s1; bdsUnidadeFundamental.ResetBindings(false); };

            frmCadastro.ShowDialog(this);
        }
    }
}
