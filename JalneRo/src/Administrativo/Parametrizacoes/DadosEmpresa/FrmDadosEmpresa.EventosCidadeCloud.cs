/*
 * Event handlers for the company-data form. They read and change the ClsDadosEmpresa record held
 * in bdsDadosEmpresa.Current, or its Contabilista, and then call ResetBindings so the bound
 * controls show the new values. The handlers cover refreshing active stores, picking or clearing
 * the company and accountant cities, CEP lookups, the Sped table update, colour pickers and the
 * cloud sync toggle. The cloud handlers build a ClsCloud on each click and pass it to
 * ExecutarAtivacaoCloud, which flips the checkbox and starts polling. TrataCamposCloud runs after
 * every attempt.
 */
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Repositories;
using JalneRo.GarnoRio.Polling;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public partial class FrmDadosEmpresa : FrmModeloSimple
    {

        /// <summary>
        /// Tries to update every active store and collects each failure as its own line. Only when
        /// no store fails does it call btnInAlt_Click and report success. The null arguments to
        /// AtualizaLoja differ from FrmDadosEmpresa_AlterandoServidorLoja, which passes the login
        /// fields and the new server.
        /// </summary>
        private void btnAtualizarLojas_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            if (((ClsDadosEmpresa)bdsDadosEmpresa.Current).PossuiLojasAtivas)
            {

                string listaDeErrosDePesquisaAttLojaDadosEmpresa = "";

                foreach (ClsDadosEmpresaLoja loja in ((ClsDadosEmpresa)bdsDadosEmpresa.Current).LojasAtivas)
                {

                    try
                    {
                        // A false result becomes an exception, so a false return and a thrown
                        // error both end in the same catch and the store is listed.
                        if (!loja.AtualizaLoja(null, null, null))
                            throw new Exception("Servidor não encontrado.");
                    }
                    catch (Exception)
                    {
                        // Each failure adds a line such as "\nDescricao - Servidor", so two
                        // failures give two lines under the warning heading.
                        listaDeErrosDePesquisaAttLojaDadosEmpresa += "\n" + loja.Descricao + " - " + loja.Servidor;
                    }

                }

                // Atualiza dados da grid de Lojas
                bdsDadosEmpresa.ResetBindings(false);

                // An empty list means every active store was updated.
                if (listaDeErrosDePesquisaAttLojaDadosEmpresa.Length > 0)
                {

                    MessageBox.Show(
                            "Não foi possível se comunicar com o servidor das seguintes lojas:" + listaDeErrosDePesquisaAttLojaDadosEmpresa,
                            "Atenção",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                    );

                }
                else
                {

                    try
                    {
                        // Any exception from btnInAlt_Click replaces the success message with the
                        // exception text.
                        btnInAlt_Click(null, null);
                        MessageBox.Show("Todas as lojas foram atualizadas com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    
                }

            }
            else
                MessageBox.Show("Não existem lojas a serem atualizadas.\nObs.: Somente lojas ativas são atualizadas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Cursor.Current = Cursors.Default;

        }

        #region Cidade

        /// <summary>
        /// The search form passes the chosen city as sender, so sender must be a ClsCidade or the
        /// cast throws.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsDadosEmpresa)bdsDadosEmpresa.Current).Cidade = (JalneRo.Cadastros.Cidade.ClsCidade)sender;
            bdsDadosEmpresa.ResetBindings(false);
        }

        private void uscCidade_Limpar_User(object sender, EventArgs e)
        {

            // Clearing and refreshing happen only when a city is set, which avoids a refresh that
            // changes nothing.
            if (((ClsDadosEmpresa)bdsDadosEmpresa.Current).Cidade != null)
            {
                ((ClsDadosEmpresa)bdsDadosEmpresa.Current).Cidade = null;
                bdsDadosEmpresa.ResetBindings(false);
            }

        }

        private void uscCidade_Visualizar_User(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            if (((ClsDadosEmpresa)bdsDadosEmpresa.Current).Cidade != null)
            {

                // The city form opens as a non-modal child of this form's MDI parent, editing the
                // city object already bound to the record.
                JalneRo.Cadastros.Cidade.FrmCidade frmCidade = new JalneRo.Cadastros.Cidade.FrmCidade(((ClsDadosEmpresa)bdsDadosEmpresa.Current).Cidade);

                frmCidade.btnConfirmarClick_User += new EventHandler(frmVizualizaCidade_btnConfirmarClick_User);

                frmCidade.MdiParent = MdiParent;
                frmCidade.Show();

            }

            Cursor.Current = Cursors.Default;

        }

        private void frmVizualizaCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        #endregion

        #region Cidade Contabilista

        /// <summary>
        /// Contabilista must be non-null here, because the city is set through it directly.
        /// </summary>
        private void frmCidadeBuscaContabilista_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsDadosEmpresa)bdsDadosEmpresa.Current).Contabilista.Cidade = (JalneRo.Cadastros.Cidade.ClsCidade)sender;
            bdsDadosEmpresa.ResetBindings(false);
        }

        /// <summary>
        /// Unlike the company city clear, this one clears and refreshes even when no city is set.
        /// </summary>
        private void uscBuscarCidadeContabilista_Limpar_User(object sender, EventArgs e)
        {
            ((ClsDadosEmpresa)bdsDadosEmpresa.Current).Contabilista.Cidade = null;
            bdsDadosEmpresa.ResetBindings(false);
        }

        private void uscBuscarCidadeContabilista_Visualizar_User(object sender, EventArgs e)
        {

            if (((ClsDadosEmpresa)bdsDadosEmpresa.Current).Contabilista.Cidade != null)
            {

                // The accountant's city opens the same way as the company city and shares the same
                // confirm handler.
                JalneRo.Cadastros.Cidade.FrmCidade frmCidade = new JalneRo.Cadastros.Cidade.FrmCidade(((ClsDadosEmpresa)bdsDadosEmpresa.Current).Contabilista.Cidade);

                frmCidade.btnConfirmarClick_User += new EventHandler(frmVizualizaCidade_btnConfirmarClick_User);

                frmCidade.MdiParent = MdiParent;
                frmCidade.Show();

            }

        }

        #endregion

        #region Eventos Diversos

        /// <summary>
        /// The caller reads pCancel after this returns: true rejects the server change, and success
        /// leaves it unchanged. The text box values and the proposed server are passed to
        /// AtualizaLoja.
        /// </summary>
        private void FrmDadosEmpresa_AlterandoServidorLoja(ClsDadosEmpresaLoja pLoja, string pServidorAntigo, string pServidorNovo, ref bool pCancel)
        {

            Cursor.Current = Cursors.WaitCursor;

            try
            {

                if (!pLoja.AtualizaLoja(txtLogin.Text, txtSenha.Text, pServidorNovo))
                {
                    MessageBox.Show("Servidor não encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pCancel = true;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pCancel = true;
            }

            Cursor.Current = Cursors.Default;

        }

        private void btnAtualizarTabelasSped_Click(object sender, EventArgs e)
        {

            try
            {

                // Button2 (No) is the default, so pressing Enter does not start the update.
                if (
                    MessageBox.Show(
                        "Atualizar tabelas do Sped?",
                        "Tabelas do Sped",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                        ) == DialogResult.Yes
                    )
                {
                    // The singleton from GetInstancia is used here, not the record bound to
                    // bdsDadosEmpresa.
                    ClsDadosEmpresa.GetInstancia().AtualizarTabelasSped();

                    MessageBox.Show(
                        "Tabelas atualizadas com sucesso",
                        "Tabelas do Sped",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Question
                        );
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(
                    "Erro ao atualizar as tabelas do Sped:\n" + ex.Message,
                    "Sped",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                    );

            }

        }

        #endregion

        #region Busca CEP

        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {

            // The record is copied into an IEnderecoCEP local first, because a ref argument must
            // be a variable of the parameter's exact type and a cast expression cannot be passed
            // by ref.
            IEnderecoCEP dadosEmpresa = (ClsDadosEmpresa)bdsDadosEmpresa.Current;

            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref dadosEmpresa);

            // Passing true makes the BindingSource re-read property metadata as well as values,
            // unlike the false used by the other handlers.
            bdsDadosEmpresa.ResetBindings(true);

        }

        private void uscCepContabilista_BuscaCepResult(ClsCepContract endereco)
        {

            IEnderecoCEP contabilista = ((ClsDadosEmpresa)bdsDadosEmpresa.Current).Contabilista;

            // The same ref rule applies here, so the accountant is held in an interface-typed
            // local.
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref contabilista);

            bdsDadosEmpresa.ResetBindings(true);

        }

        #endregion

        #region Cores Personalizadas 

        private void cpkCorPrimaria_EditValueChanged(object sender, EventArgs e)
        {
            // Both colour pickers call EstadoNormal on any value change.
            EstadoNormal();
        }

        private void cpkCorSecundaria_EditValueChanged(object sender, EventArgs e)
        {
            EstadoNormal();
        }

        #endregion

        #region Cloud
        
        /// <summary>
        /// Checked is read as the current state: false leads to activation and true to
        /// deactivation. The code flips Checked itself only after the chosen action completes.
        /// </summary>
        private void chkHabilitarSincronizacaoCloud_Click(object sender, EventArgs e)
        {
            // A new ClsCloud is built on every click from the config singleton and two
            // repositories, with the last two arguments null.
            ClsCloud cloud = new ClsCloud(
                ClsCloudConfig.GetInstancia(),
                new ClsSyncQueryRepository(),
                new ClsSyncFotoRepository(),
                null,
                null
            );

            try
            {
                if (chkHabilitarSincronizacaoCloud.Checked == false)
                {
                    if (FrmMensagem.ShowMsgSimNao("Deseja ativar a sincronização com a nuvem?", "Cloud"))
                    {
                        ExecutarAtivacaoCloud(cloud);
                    }
                }
                else
                {
                    if (FrmMensagem.ShowMsgSimNao("Desativar a sincronização com a nuvem?", "Cloud", pIcone: EnumMensagemIcon.Warning))
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        cloud.DesativarCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
                        chkHabilitarSincronizacaoCloud.Checked = !chkHabilitarSincronizacaoCloud.Checked;
                    }
                }
            }
            catch (ExcCargaInicialEmAndamento)
            {
                // When a first data upload is still running, the user can deactivate and then
                // activate again. Errors from this retry are reported in its own catch.
                if (FrmMensagem.ShowMsgSimNao("Existe um envio de dados para a nuvem em processamento.\nDeseja reenviar ativação de sincronização com a nuvem?", "Cloud", pIcone: EnumMensagemIcon.Warning))
                {
                    try
                    {
                        cloud.DesativarCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
                        ExecutarAtivacaoCloud(cloud);
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch must follow the ExcCargaInicialEmAndamento catch, because C# rejects
                // a specific catch that comes after a general one.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Runs on every path, including cancel and failure, so the cloud fields and cursor
                // match the outcome.
                TrataCamposCloud();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// The order matters. If AtivarCloud throws, the checkbox is not flipped and neither
        /// polling instance is touched. The success message appears only after GarnoRio polling has
        /// started.
        /// </summary>
        private void ExecutarAtivacaoCloud(ClsCloud cloud)
        {

            Cursor.Current = Cursors.WaitCursor;

            cloud.AtivarCloud(true);

            // The returned instance is discarded and only the call to GetInstancia is kept.
            ClsCloudPolling.GetInstancia();

            chkHabilitarSincronizacaoCloud.Checked = !chkHabilitarSincronizacaoCloud.Checked;

            ClsGarnoRioPolling.GetInstancia().Start();

            FrmMensagem.ShowMsg("Dados enviados para a nuvem com sucesso.\nA ativação poderá levar alguns minutos para ser concluída.", "Cloud");
        }

        #endregion
        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
