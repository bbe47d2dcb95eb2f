/*
 * Ribbon click handlers of the main MDI window, each opening one report, registration or
 * configuration screen. Every handler follows the same sequence: show the wait cursor, build the
 * target screen with this window as its MDI parent (or pass this window to a report type's static
 * Show), display it, and restore the default cursor. Any exception raised while building or
 * showing the screen is caught and only its message is displayed. Some handlers show it through a
 * standard MessageBox and others through the FenvoVex message form, so the exception never leaves
 * the click event. The two handlers for rbbConfigContasAutomaticas and
 * rbbConfigContasAutomaticasPorOrigem first call AcessarModulo on the user's profile before
 * creating their form.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Padroes;
using JalneRo.Cadastros.Intermediador;

namespace JalneRo {
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner {
        /// <summary>
        /// Unlike most handlers here, no form is constructed. The report type's static Show
        /// receives this window as its argument, and what it does with that window is decided
        /// inside that type.
        /// </summary>
        private void rbbUltimasCompras_Click_1(object sender, EventArgs e) {
            // The wait cursor is set before any work so the user gets feedback while the screen is
            // built. It is switched back only after the try/catch, which is why the catch must let
            // execution continue.
            Cursor.Current = Cursors.WaitCursor;
            try {
                Relatorios.Estoque.UltimaCompraPorProduto.XtraUltimaCompra.Show(this);
            }
            catch (Exception ex) {

                // Any exception from building or showing the report lands here. Its message is
                // shown with an Asterisk icon and the click event then returns normally.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This line is reached on both the success and the failure path because the catch
            // above handles every Exception. If the catch handled only some types, an unhandled
            // one would skip this reset.
            Cursor.Current = Cursors.Default;
        }   
        
        private void rbbRelEstoqueProdutosSemVendas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // Setting MdiParent in the object initializer, before Show, makes the report open
                // as a child inside this window instead of as a separate top-level window.
                var frm = new Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas.FrmRelEstoqueProdutosSemVendas {
                    MdiParent = this
                };
                // A new instance is created on every click and nothing here looks for an already
                // open copy, so repeated clicks open several windows of the same report.
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbRelEstoqueCurvaABC_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var frm = new Relatorios.Estoque.GerenciaEstoque.CurvaABC.FrmRelEstoqueCurvaABC {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The same MDI-child pattern as above, but errors go to the FenvoVex message form rather
        /// than MessageBox.
        /// </summary>
        private void rbbRelProdutosMultiloja_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var frm = new Relatorios.Cadastros.Produto.ProdutosMultiloja.FrmRelProdutosMultiloja {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                // Only the text and caption are passed, so the icon is whatever that message form
                // uses by default.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Despite the handler's name, the screen opened is FrmInstituicaoFinanceira from the
        /// Cadastros.InstituicaoFinanceira namespace.
        /// </summary>
        private void rbbAdministradoraCartao_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var frm = new Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceira {
                    MdiParent = this
                };
                frm.Show();

            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbIntermediador_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // FrmIntermediador is written without a namespace prefix because the using of
                // JalneRo.Cadastros.Intermediador at the top of the file resolves it.
                FrmIntermediador frm = new FrmIntermediador {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbRelVendasPorVendedor_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                // This opens a new sales-by-seller report window as an MDI child on each click,
                // with errors shown through the FenvoVex message form.
                var frm = new Relatorios.Comercial.Venda.VendaPorVendedor.FrmRelVendaPorVendedor {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbRelTicketMedio_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This works like the handler at the top of the file: a static Show on the report
                // type receives this window, and no form object is kept here.
                Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedio.Show(this);

            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }
        private void rbbRelTicketMedioMesAno_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                // This is a second ticket report type in the same namespace, opened the same way
                // through its own static Show with this window as argument.
                Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedioMesAno.Show(this);
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigContasAutomaticas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // The access check runs before the form is constructed. If AcessarModulo throws,
                // the form is never created and the exception's message is what the catch below
                // shows. The module value passed is adm_contas_automaticas.
                Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(Administrativo.Usuario.EnumModulo.adm_contas_automaticas);
                var frm = new Financeiro.Adm.FrmFinanceiroAdm {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigContasAutomaticasPorOrigem_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This is the same gate but with the adm_contas_automaticas_origem module value,
                // so access to this screen is checked separately from the handler above.
                Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(Administrativo.Usuario.EnumModulo.adm_contas_automaticas_origem);
                // This form comes from the DaldeVio library, not from this
                // project's own namespaces.
                var frm = new DaldeVio.PlanoDeContasOrigem.FrmPlanoDeContasOrigem {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbRelDRE_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // The DRE report opens as an MDI child, and failures fall back to the standard
                // MessageBox with an Asterisk icon.
                var frm = new Relatorios.Financeiro.DRE.FrmRelDRE {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbPendenciasSincronizacaoLojas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This screen lives under the product multiloja registration namespace, not under
                // Relatorios, even though it is reached from this group of ribbon handlers.
                var frm = new Cadastros.Produto.Multiloja.PendenciasSincronizarLojas.FrmPendenciasSincronizarLojas {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbDescontoCondicional_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                var frm = new Cadastros.DescontoCondicional.FrmDescontoCondicional {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigDescontoCondicional_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // The declared type is written out in full instead of using var. It behaves
                // exactly like the var declarations in the other handlers.
                Administrativo.Parametrizacoes.ConfigDescontoCondicional.FrmConfigDescontoCondicional frm = new Administrativo.Parametrizacoes.ConfigDescontoCondicional.FrmConfigDescontoCondicional {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbSetorEstoque_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var frm = new Cadastros.SetorEstoque.FrmSetorEstoque {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbTransferenciaSetoresEstoque_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var frm = new Estoque.TransferenciaSetorEstoque.FrmTransferenciaSetorEstoque {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbSugestaoCompra_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // From here on, errors go to the FenvoVex message form again, now with an explicit
                // icon.
                var frm = new Estoque.SugestaoCompra.FrmSugestaoCompra {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                // The named argument pIcone passes the Asterisk icon explicitly. This matches the
                // icon used by the MessageBox-based handlers, whereas the earlier FrmMensagem
                // calls pass only text and caption.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigCondicaoPagamento_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                Administrativo.Parametrizacoes.ConfigCondicaoPagamento.FrmConfigCondicaoPagamento frm = new Administrativo.Parametrizacoes.ConfigCondicaoPagamento.FrmConfigCondicaoPagamento {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbRelVendaServicos_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                var frm = new Relatorios.Comercial.Venda.VendaPorServico.FrmRelVendaPorServico {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigComandas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                // The comandas configuration screen opens as an MDI child. Its error display uses
                // the same explicit Asterisk icon as the handlers just above.
                var frm = new Administrativo.Atendimento.ConfigComanda.FrmConfigComandas {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbComandasAbertas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This opens the list of open comandas, whose form comes from the Comercial
                // namespace rather than the Administrativo configuration screens around it.
                var frm = new Comercial.ComandasAbertas.FrmComandasAbertas {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigMesa_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                var frm = new Administrativo.Atendimento.ConfigMesa.FrmConfigMesa {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigMensagemPromocional_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This is the same full-type declaration style as the other Parametrizacoes
                // handlers, but errors here return to the standard MessageBox.
                Administrativo.Parametrizacoes.ConfigMensagemPromocional.FrmConfigMensagemPromocional frm = new Administrativo.Parametrizacoes.ConfigMensagemPromocional.FrmConfigMensagemPromocional {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void rbbConfigMoeda_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // This last handler follows the same steps. If the constructor or Show throws,
                // only the message is shown and the cursor is still reset below.
                Administrativo.Parametrizacoes.ConfigMoeda.FrmConfigMoeda frm = new Administrativo.Parametrizacoes.ConfigMoeda.FrmConfigMoeda {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex) {

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
