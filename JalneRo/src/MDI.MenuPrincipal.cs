/*
 * Handles the main window's menu and ribbon clicks, each of which opens one screen. Most handlers
 * follow the same steps: show a wait cursor, optionally run a module access check on the current
 * user's profile, build the screen, attach it to this window as an MDI child or as an owned
 * window, show it, and restore the cursor. Any exception raised in those steps, including one from
 * the access check, is caught inside the handler and shown to the user. Screens from the QualaRio
 * library each receive a new ClsTables instance. The boleto return reader is the only screen whose
 * event is wired back into this class.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using ExcelDataReader;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Estoque.ProdutoQuebraEstoque;
using JalneRo.Relatorios.Fiscal.ExportarXML;
using Newtonsoft.Json;
using NpgsqlTypes;
using RestSharp;
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex.Mensagem;
using GarriLor.Cadastros.Condutor;
using GarriLor.NFe.Inutilizacao;

namespace JalneRo
{
    public partial class MDI : RibbonForm, FenvoVex.IMdi, JalneRo.Padroes.ITelaInicial, FenvoVex.IFrmNotifyOwner
    {
        #region Menu Principal: Cadastros

        /// <summary>
        /// Opens a new FrmFuncionario as an MDI child. No lookup for an already open instance is
        /// made here, so each click adds another window.
        /// </summary>
        private void tsmFuncionario_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the form is built so it is visible while the
            // constructor and Show run on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cadastros.Funcionario.FrmFuncionario frm = new Cadastros.Funcionario.FrmFuncionario();
                // Setting MdiParent makes the form a child window inside this one. WinForms throws
                // if this window is not an MDI container, and the catch below would report that
                // too.
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                // Exceptions from the constructor, the MdiParent assignment or Show all end here
                // as a plain message box. The form reference is simply dropped.
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Reached on both the success and the error path because the catch swallows the
            // exception, so the cursor returns to default either way.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens FrmPontoImpressao with the same create, parent and show sequence, with no module
        /// access check before construction.
        /// </summary>
        private void rbbPontoImpressao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressao frm = new Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressao();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same MDI-child sequence for FrmGrupoSubGrupo, with no access check.
        /// </summary>
        private void tsmGruposSubgrupos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cadastros.Produto.GrupoSubGrupo.FrmGrupoSubGrupo frm = new Cadastros.Produto.GrupoSubGrupo.FrmGrupoSubGrupo();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        private void tsmFornecedor_Click(object sender, EventArgs e)
        {
            // The fully qualified System.Windows.Forms.Cursor names the same static Cursor.Current
            // that the short form reaches elsewhere in this class, so both spellings behave the
            // same.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                Cadastros.Fornecedor.FrmFornecedor frm = new Cadastros.Fornecedor.FrmFornecedor();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same MDI-child sequence for FrmProduto. Like the other cadastro handlers in this region,
        /// it has no module access check.
        /// </summary>
        private void tsmProduto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cadastros.Produto.FrmProduto frm = new Cadastros.Produto.FrmProduto();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the company data screen from the Administrativo parametrizações namespace,
        /// although the handler sits in the cadastro region.
        /// </summary>
        private void tsmDadosEmpresa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresa frm = new Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresa();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same MDI-child sequence for FrmCredor.
        /// </summary>
        private void tsmCredor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cadastros.Credor.FrmCredor frm = new Cadastros.Credor.FrmCredor();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Menu Principal: Comercial

        /// <summary>
        /// Opens the negotiation form in PreVenda mode as an owned window, after a module check.
        /// </summary>
        private void tsmNegociacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The access check runs before any form is built. Its result is unused, so it can
                // only block the screen by throwing, and that exception's message is what the user
                // sees.
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.comercial_negociacao);
                // The display mode is the only difference from tsmCaixa_Click, which opens the
                // same form type with TipoNegociacaoDisplay.Caixa.
                Comercial.Negociacao.FrmNegociacao frm = new Comercial.Negociacao.FrmNegociacao(Comercial.Negociacao.Display.TipoNegociacaoDisplay.PreVenda);
                // Owner is set instead of MdiParent. The form becomes a separate top-level window
                // that stays above this one and is closed together with it, rather than being
                // clipped inside the MDI client area.
                frm.Owner = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the same negotiation form as tsmNegociacao_Click, but in Caixa mode and under the
        /// comercial_caixa module check.
        /// </summary>
        private void tsmCaixa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.comercial_caixa);
                Comercial.Negociacao.FrmNegociacao frm = new Comercial.Negociacao.FrmNegociacao(Comercial.Negociacao.Display.TipoNegociacaoDisplay.Caixa);
                frm.Owner = this;
                // If the form is already disposed when its constructor returns, Show is skipped,
                // because showing a disposed form would throw ObjectDisposedException.
                if (!frm.IsDisposed)
                    frm.Show();
            }
            catch (Exception ede)
            {
                // Errors here go through FrmMensagem.ShowMsg with the exception object instead of
                // a MessageBox with its message. tsmExportarDocumentosFiscais_Click does the same.
                FrmMensagem.ShowMsg(ede, false, null, null);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Menu Principal: Financeiro

        /// <summary>
        /// Opens the QualaRio bank account screen after the adm_conta_bancaria module check.
        /// </summary>
        private void tsmContaBancaria_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.adm_conta_bancaria);
                // QualaRio screens take a ClsTables in their constructor. Each click builds a new
                // one instead of sharing an instance between screens.
                QualaRio.ContaBancaria.FrmContaBancaria frm = new QualaRio.ContaBancaria.FrmContaBancaria(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the QualaRio boleto screen under the financeiro_boleto module check.
        /// </summary>
        private void tsmBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto);
                QualaRio.Boleto.FrmBoleto frm = new QualaRio.Boleto.FrmBoleto(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the remessa screen. Its access key is a sub-option of the boleto module,
        /// financeiro_boleto_opcoes_gerar_remessa, checked separately from financeiro_boleto.
        /// </summary>
        private void mnuGerarRemessa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_gerar_remessa);
                QualaRio.Boleto.Remessa.FrmRemessa frm = new QualaRio.Boleto.Remessa.FrmRemessa(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the return file reader and routes its results back to frm_ArquivosRead in this
        /// class.
        /// </summary>
        private void tsmRetornoBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_ler_retornos);
                QualaRio.Boleto.Retorno.FrmRetornoBoletoLeitura frm = new QualaRio.Boleto.Retorno.FrmRetornoBoletoLeitura(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                // The handler is attached before Show so that any ArquivosRead raised once the
                // window is visible reaches this class. The delegate keeps a reference to this
                // window for as long as the reader form holds the subscription.
                frm.ArquivosRead += frm_ArquivosRead;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Receives the parsed return files from the reader form and forwards them to
        /// ClsQualaRio.TrataLeituraArquivos only when the connected database's name equals the
        /// literal below. For any other database the event is ignored. There is no try here, so an
        /// exception from TrataLeituraArquivos propagates back into the code that raised
        /// ArquivosRead.
        /// </summary>
        private void frm_ArquivosRead(object sender, QualaRio.Boleto.Retorno.Leitura.ClsRetornoLeitura e)
        {
            if (JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().DataBase == "LinkDB_Mibedex")
                JalneRo.Boleto.ClsQualaRio.GetInstancia().TrataLeituraArquivos(e);
        }
        /// <summary>
        /// Opens the return history screen under its own boleto sub-option access key.
        /// </summary>
        private void tsmHistoricoRetornos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_historico_retornos);
                QualaRio.Boleto.Retorno.FrmRetornoBoletoHistorico frm = new QualaRio.Boleto.Retorno.FrmRetornoBoletoHistorico(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the manual settlement screen under the financeiro_boleto_opcoes_liquidacao_manual
        /// access key.
        /// </summary>
        private void tsmLiquidacaoManual_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_liquidacao_manual);
                QualaRio.Boleto.LiquidacaoManual.FrmLiquidacaoManual frm = new QualaRio.Boleto.LiquidacaoManual.FrmLiquidacaoManual(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Menu Principal: Estoque

        /// <summary>
        /// Opens FrmCompra as an MDI child, with no access check.
        /// </summary>
        private void tsmCompra_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Estoque.Compra.FrmCompra frm = new Estoque.Compra.FrmCompra();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens FrmTransportadora from the Cadastros namespace, placed in the estoque region.
        /// </summary>
        private void tsmTransportadora_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cadastros.Transportadora.FrmTransportadora frm = new Cadastros.Transportadora.FrmTransportadora();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// FrmCondutor resolves through the GarriLor.Cadastros.Condutor using directive, not
        /// through a local Cadastros namespace.
        /// </summary>
        private void tsmCondutor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                FrmCondutor frm = new FrmCondutor();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// This and the following handlers sit outside any region. It opens the GarriLor
        /// FrmNaturezaOperacao after the cadastro_cfop module check.
        /// </summary>
        private void tsmNaturezaOperacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.cadastro_cfop);
                GarriLor.NaturezaOperacao.FrmNaturezaOperacao frm = new GarriLor.NaturezaOperacao.FrmNaturezaOperacao();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens Comercial.NFe.FrmNFeInk after the comercial_nfe module check.
        /// </summary>
        private void tsmNFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.comercial_nfe);
                Comercial.NFe.FrmNFeInk frm = new Comercial.NFe.FrmNFeInk();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// FrmInutilizacao comes from GarriLor.NFe.Inutilizacao. It opens only after the
        /// comercial_inutilizar_faixa_numeracao check passes.
        /// </summary>
        private void tsmInutilizarFaixaNumeracao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.comercial_inutilizar_faixa_numeracao);
                FrmInutilizacao frm = new FrmInutilizacao();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens FrmExportarXML with no access check and reports errors through FrmMensagem instead
        /// of a MessageBox.
        /// </summary>
        private void tsmExportarDocumentosFiscais_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                FrmExportarXML frm = new FrmExportarXML();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                FrmMensagem.ShowMsg(ede, false, null, null);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the QualaRio configuration screen under the adm_boleto module key, with a new
        /// ClsTables like the other QualaRio screens.
        /// </summary>
        private void tsmConfigBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.adm_boleto);
                QualaRio.Configuracoes.FrmConfiguracoes frm = new QualaRio.Configuracoes.FrmConfiguracoes(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens FrmConfigFinanceiro with no access check.
        /// </summary>
        private void tsmConfigFinanceiro_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FrmConfigFinanceiro frm = null;
                frm = new FrmConfigFinanceiro();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                // Here the cursor is reset inside the catch, before the message box, and the
                // method returns early. The final reset is therefore reached only on success, and
                // the visible result matches the other handlers.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            };
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens FrmConfigFiscal as an MDI child with no access check.
        /// </summary>
        private void tsmConfigFiscal_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                FrmConfigFiscal frm = new FrmConfigFiscal();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens FrmConfigNFe as an MDI child with no access check.
        /// </summary>
        private void tsmConfigNFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                FrmConfigNFe frm = new FrmConfigNFe();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens FrmConfigNegociacao with the same early-return error path as
        /// tsmConfigFinanceiro_Click.
        /// </summary>
        private void tsmConfigNegociacao_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                FrmConfigNegociacao frm = new FrmConfigNegociacao();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Opens the user administration screen. No AcessarModulo call is made here before
        /// construction.
        /// </summary>
        private void tsmUsuarios_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Administrativo.Usuario.FrmUsuario frm = new Administrativo.Usuario.FrmUsuario();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the authentication log screen, also without an AcessarModulo call.
        /// </summary>
        private void rbbLogAutenticacoes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Administrativo.Usuario.Perfil.FrmLogAutenticacao frm = new Administrativo.Usuario.Perfil.FrmLogAutenticacao();
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closes the main window. WinForms also closes its MDI children and owned forms, including
        /// the negotiation windows opened with Owner. There is no try, so an exception from Close
        /// is not caught here.
        /// </summary>
        private void tsmSair_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unlike the other handlers, the report opens through a static Show that receives this
        /// window as its argument, and the cursor reset sits in a finally block.
        /// </summary>
        private void rbbRelatorioProdutoQuebra_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor is set inside the try. The finally still resets it on every path
                // that enters the try.
                Cursor.Current = Cursors.WaitCursor;
                XtraProdutoQuebraEstoque.Show(this);
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the boleto instruction command screen under the
        /// financeiro_boleto_opcoes_comandos_instrucao key.
        /// </summary>
        private void tsmComandoInstrucao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_comandos_instrucao);
                QualaRio.Boleto.Comando.FrmComando frm = new QualaRio.Boleto.Comando.FrmComando(new QualaRio.Padroes.BDPostgreSQL.ClsTables());
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens no form. It launches an external process for the internet banking address after
        /// the module check.
        /// </summary>
        private void tsmInternetBanking_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(JalneRo.Administrativo.Usuario.EnumModulo.financeiro_boleto_opcoes_internet_banking);
                // The address is read from QualaRio configuration through a new ClsTables and
                // passed straight to Process.Start. Any exception from the lookup or the launch is
                // reported by the catch below.
                Process.Start(QualaRio.Configuracoes.ClsConfiguracoes.GetUrlInternetBank(new QualaRio.Padroes.BDPostgreSQL.ClsTables()));
            }
            catch (Exception ede)
            {
                MessageBox.Show(ede.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
