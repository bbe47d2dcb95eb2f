/*
 * Event handlers for the client form, covering loyalty card and plan, verification history,
 * points, barcode, attachments, fingerprints, SEFAZ lookup, CEP address, points adjustment and the
 * financial report. Each handler works on the client currently selected in bdsCliente, cast to
 * ClsClienteFull. Most handlers that change that object finish with ResetBindingsCliente or a
 * ResetBindings call, so the bound controls show the new state. Child forms open either as MDI
 * children that share this form's MdiParent or as modal dialogs. Modal dialogs report back through
 * btnConfirmarClick_User-style callbacks, which change the current client before ShowDialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalneRo.Cadastros.ImpressaoDigital;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.CartaoFidelidade;
using FenvoVex;
using Newtonsoft.Json;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : FrmModeloFull
    {
        #region Fidelidade
        #region Cartão de fidelidade

        /// <summary>
        /// Opens the card form only when a client is selected and already has a card. The form is
        /// shown non-modally as a sibling MDI child, so this handler returns at once and any later
        /// effect must come through the confirm event.
        /// </summary>
        private void usbCartaoFidelidade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null && ((ClsClienteFull)bdsCliente.Current).GetCartaoFidelidade() != null)
            {
                FrmCartaoFidelidade frm = new FrmCartaoFidelidade(((ClsClienteFull)bdsCliente.Current).GetCartaoFidelidade());
                frm.btnConfirmarClick_User += frm_btnCartaoFidelidadeConfirmarClick_User;
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        private void frm_btnCartaoFidelidadeConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #endregion

        #region Plano de Fidelidade

        /// <summary>
        /// Drops the plan reference from the current client, then refreshes the bindings so the
        /// plan field is shown empty.
        /// </summary>
        private void usbPlanoFidelidade_Limpar_User(object sender, EventArgs e)
        {
            ((ClsClienteFull)bdsCliente.Current).SetPlanoFidelidade(null);
            ResetBindingsCliente();
        }

        /// <summary>
        /// Same pattern as the card viewer: it needs a selected client with a plan and opens a
        /// non-modal MDI child.
        /// </summary>
        private void usbPlanoFidelidade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCliente.Current != null && ((ClsClienteFull)bdsCliente.Current).GetPlanoFidelidade() != null)
            {
                FrmPlanoFidelidade frm = new FrmPlanoFidelidade(((ClsClienteFull)bdsCliente.Current).GetPlanoFidelidade());
                frm.btnConfirmarClick_User += frm_btnPlanoFidelidadeConfirmarClick_User;
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        private void frm_btnPlanoFidelidadeConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion

        #region Verificação

        private void dtgVerificacoes_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // The profile decides from the logged-in user and the current client whether the
                // date may be changed. When it refuses, the handler does nothing and shows no
                // message.
                if (ClsConfig.Usuario.GetPerfil().PermiteAlterarDataUltimaVerificacaoCliente(ClsConfig.Usuario, (ClsClienteFull)bdsCliente.Current))
                {
                    FrmClienteHistoricoVerificacao frm = new FrmClienteHistoricoVerificacao((ClsClienteFull)bdsCliente.Current);
                    // The dialog passes the new verification as the sender of its confirm event,
                    // so it is cast and appended to the client's list. This runs while ShowDialog
                    // is still blocking.
                    frm.btnConfirmarClick_User += (sender1, e1) =>
                    {
                        ((ClsClienteFull)bdsCliente.Current).Verificacoes.Add((ClsClienteVerificacao)sender1);

                        ResetBindingsCliente();
                    };
                    frm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção");
            }
        }

        /// <summary>
        /// Appends a blank verification with id 0, the logged-in user, the current time, no
        /// restriction and an empty observation. It then unlocks the verification fields and
        /// disables the new, history and points actions so the entry is edited on its own.
        /// </summary>
        private void btnNovaVerificacao_Click(object sender, EventArgs e)
        {
            ((ClsClienteFull)bdsCliente.Current).Verificacoes.Add(new ClsClienteVerificacao(0, (ClsCliente)((ClsClienteFull)(bdsCliente.Current)), ClsConfig.Usuario, DateTime.Now, false, ""));
            dtpDataHora.Enabled = true;
            chkPossuiRestricao.Enabled = true;
            txtObservacaoVerificacao.ReadOnly = false;
            txtObservacaoVerificacao.TabStop = true;
            btnNovaVerificacao.Enabled = false;
            lnkHistoricoVerificacao.Enabled = false;
            // The caption change shows that the group box now edits the new entry instead of the
            // last saved one.
            gbxVerificacao.Text = "Nova verificação:";
            lnkHistoricoPontos.Enabled = false;

            ResetBindingsCliente();
        }

        private void lnkHistoricoVerificacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Throwing inside the try sends the no-history case through the same message box
                // as real errors.
                if (bdsCliente.Current != null && ((ClsClienteFull)bdsCliente.Current).Verificacoes.Count > 0)
                    new FrmClienteHistoricoVerificacao((ClsClienteFull)bdsCliente.Current).ShowDialog();
                else
                    throw new Exception("Cliente não possui histórico de verificações.");
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção");
            }
        }

        #endregion

        #region Pontos
        private void lnkHistoricoPontos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The wait cursor covers building the history form. The finally block restores it
                // even when the constructor or Show throws.
                Cursor.Current = Cursors.WaitCursor;

                FrmClienteHistoricoPontos frm = new FrmClienteHistoricoPontos((ClsClienteFull)bdsCliente.Current);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Código de barras

        private void btnGerarCodEAN8_Click(object sender, EventArgs e)
        {
            // Delegates to GerarCodEAN8, which produces the client's EAN-8 code.
            GerarCodEAN8();
        }

        #endregion

        #region Anexos

        private void lstAnexos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // Lets the user pick one existing file. All files is the first filter entry and so
                // the default, which means the other entries only narrow the view.
                OpenFileDialog selecionar_arquivo = new OpenFileDialog();
                selecionar_arquivo.CheckFileExists = true;
                selecionar_arquivo.AddExtension = true;
                selecionar_arquivo.Multiselect = false;
                selecionar_arquivo.Filter = "All files (*.*)|*.*|PDF files (*.pdf)|*.pdf|Docx files (*.docx)|*.docx|TXT files (*.txt)|*.txt|Jpg files (*.jpg)|*.jpg";
                if (selecionar_arquivo.ShowDialog() == DialogResult.OK)
                {
                    ClsAnexo anexo = new ClsAnexo();
                    // Criar reads the chosen file and supplies the name and bytes that are wrapped
                    // into a client attachment with id 0 for the current client.
                    anexo.Criar(selecionar_arquivo.FileName);

                    ClsClienteAnexo clienteanexo = new ClsClienteAnexo(0, (ClsClienteFull)bdsCliente.Current, anexo.NomeArquivo, anexo.Anexo);
                    ((ClsClienteFull)bdsCliente.Current).AddAnexo(clienteanexo);
                    // Passing false refreshes item values only, since the list's schema does not
                    // change.
                    bdsAnexos.ResetBindings(false);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lstAnexos_DeleteItem_User(object sender, EventArgs e)
        {
            // Removes the attachment selected in bdsAnexos only when the client's list exists and
            // is not empty. A null list skips removal without any message.
            if (((ClsClienteFull)bdsCliente.Current).Anexos != null && ((ClsClienteFull)bdsCliente.Current).Anexos.Count > 0)
            {
                ((ClsClienteFull)bdsCliente.Current).RemoveAnexo((ClsClienteAnexo)bdsAnexos.Current);
                bdsAnexos.ResetBindings(false);
            }
        }

        private void tsmAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the form into edit state before the attachment is loaded and opened.
                this.EstadoAlterar();

                if ((ClsClienteAnexo)bdsAnexos.Current != null)
                {
                    ((ClsClienteAnexo)bdsAnexos.Current).CarregarAnexo();

                    string pastatemp = "temp";
                    string path = Application.StartupPath + "\\" + pastatemp;
                    ((ClsClienteAnexo)bdsAnexos.Current).Visualizar(path);
                }
                else
                {
                    MessageBox.Show("Nenhum anexo selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmSalvarComo_Click(object sender, EventArgs e)
        {
            if ((ClsClienteAnexo)bdsAnexos.Current != null)
            {
                try
                {
                    ((ClsClienteAnexo)bdsAnexos.Current).CarregarAnexo();

                    SaveFileDialog salvararquivo = new SaveFileDialog();
                    salvararquivo.FileName = ((ClsClienteAnexo)bdsAnexos.Current).NomeArquivo;
                    if (salvararquivo.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.Create overwrites an existing file with the same name. The
                        // whole Anexo array is written from offset 0.
                        FileStream arq = new FileStream(salvararquivo.FileName, FileMode.Create);
                        arq.Write(((ClsClienteAnexo)bdsAnexos.Current).Anexo, 0, ((ClsClienteAnexo)bdsAnexos.Current).Anexo.Length);
                        arq.Close();
                        MessageBox.Show("Arquivo salvo com sucesso.", "Arquivo Salvo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region Impressão Digital

        private void btnCadastrarImpressaoDigital_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Pega os dados que vem do sender e faz um clone no current para permitir desfazer mudanças
                FrmImpressaoDigitalCadastro frmID = new FrmImpressaoDigitalCadastro(((ClsClienteFull)bdsCliente.Current).Clone()); // Abre modal de cadastro de impressoes digitais do cliente (e clona o cliente para que os dados não sejam alterados acidentalmente)
                // On confirm, the edited clone arrives as sender1. Each fingerprint is cloned
                // again with the current client as its owner, so the stored items belong to the
                // bound client and not to the discarded copy.
                frmID.btnInAltClick_user += (sender1, e1) =>
                {
                    // Pega os dados originais e limpa
                    ((ClsClienteFull)bdsCliente.Current).ImpressoesDigitais.Clear();
                    // Recebe os dados da impressão digital do cliente, que vem do formulario de altera.
                    foreach (ClsImpressaoDigital v in ((ClsClienteFull)sender1).ImpressoesDigitais)
                    {
                        //aqui adiciona o que veio do formulario no cliente principal
                        ((ClsClienteFull)bdsCliente.Current).ImpressoesDigitais.Add(v.Clone((ClsClienteFull)bdsCliente.Current));
                    }
                    // Raises the base change notification with null arguments so the form treats
                    // the fingerprint replacement as an edit.
                    base.ComponentesValueChanged_User(null, null);
                };
                frmID.ShowDialog(this);
            }
            catch (Exception exc)
            {
                // The fixed prefix tells the user which action failed before the exception text.
                FrmMensagem.ShowMsg("Não foi possível abrir o cadastro de impressões digitais.\n" + exc.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Atualizar cadastro via sefaz
        private void btnCadConsultaCadastroCNPJSefaz_Click(object sender, EventArgs e)
        {
            // The CNPJ and CPF buttons both call ObterInformacoesSEFAZ. Any difference between the
            // two lookups must come from inside that method.
            ObterInformacoesSEFAZ();
        }

        private void btnCadConsultaCadastroCPFSefaz_Click(object sender, EventArgs e)
        {
            ObterInformacoesSEFAZ();
        }

        #endregion

        #region Controle usado para atualizar o endereco
        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            // AtualizaEnderecoCadastro takes its target by ref as IEnderecoCEP, so the client is
            // first held in a local of that interface type.
            IEnderecoCEP cliente = (ClsClienteFull)bdsCliente.Current;
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref cliente);
            // Passing true also refreshes metadata, so every bound control rereads the updated
            // address fields.
            bdsCliente.ResetBindings(true);
        }
        #endregion

        #region Alterar pontos

        private void btnAlterarPontos_Click(object sender, EventArgs e)
        {
            try
            {
                // Se não for administrador, entrar com autenticação do administrado
                if (JalneRo.Administrativo.Usuario.ClsUsuario.AutenticarUsuario(JalneRo.Administrativo.Usuario.EnumFormaAutenticacaoUsuario.UsuarioLogado).IsNotPerfilAdministrador)
                {
                    JalneRo.Administrativo.Usuario.ClsUsuarioFull uf = JalneRo.Administrativo.Usuario.ClsUsuario.AutenticarUsuario(JalneRo.Administrativo.Usuario.EnumFormaAutenticacaoUsuario.Autenticar, "Autenticação de administrador requerida");
                    // A null result from the prompt, or a user who is still not an administrator,
                    // raises the exception. The catch below then shows the access-denied message.
                    if (uf == null || uf.IsNotPerfilAdministrador) throw new Exception("Acesso negado.");
                }
                FrmClienteAlterarPontos frm = new FrmClienteAlterarPontos((ClsClienteFull)bdsCliente.Current);
                frm.btnConfirmarClick_User += (sender1, e1) =>
                {
                    // The points dialog changes the client it was given. The callback only
                    // refreshes the bindings so the new balance appears.
                    ResetBindingsCliente();
                };
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção");
            }
        }

        #endregion

        #region Visualizar cliente

        /// <summary>
        /// Opens a client in the mode chosen by the constructor's true flag. With an MDI host it
        /// opens as a child window and returns at once; without one it blocks as a modal dialog.
        /// </summary>
        public static void Visualizar(ClsClienteFull pCliente, IMdi pMDI)
        {
            FrmCliente frm = new FrmCliente(pCliente, true);
            frm.btnConfirmarClick_User += frmVisualizarCliente_btnConfirmarClick_User;

            if (pMDI != null)
            {
                frm.MdiParent = (Form)pMDI;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }
        }

        private static void frmVisualizarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #endregion

        #region Financeiro

        private void tsmImprimir_Click(object sender, EventArgs e)
        {
            // An empty financial list produces no report and leaves the cursor unchanged.
            if (bdsClienteFinanceiro.Count == 0)
                return;


            Cursor.Current = Cursors.WaitCursor;

            List<DaldeVio.Relatorios.Contas.IContas> lst = new List<DaldeVio.Relatorios.Contas.IContas>();
            // Each bound row is a ClsContasPagarOuReceber, wrapped in ClsClienteFinanceiroConta so
            // the report form can take it as IContas.
            for (int i = 0; i < bdsClienteFinanceiro.Count; i++)
            {
                lst.Add(new ClsClienteFinanceiroConta((DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)bdsClienteFinanceiro[i]));
            }

            DaldeVio.Relatorios.Contas.FrmRelContas frm = new DaldeVio.Relatorios.Contas.FrmRelContas(lst);
            frm.MdiParent = this.MdiParent;
            frm.Show();

            Cursor.Current = Cursors.Default;
        }

        #endregion


        private void cmbTipoContribuintePF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only when a client is selected, so changing the combo on an empty form has
            // no effect.
            if (bdsCliente.Current != null)
                ResetBindingsCliente();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on explicit disposal, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
