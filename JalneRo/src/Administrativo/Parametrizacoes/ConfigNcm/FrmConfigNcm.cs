/*
 * Edits the per-NCM tax settings held by the ClsConfigNcm singleton. The form binds a clone of the
 * singleton to bdsConfigProdutoNCM, and the grid shows that clone's ConfiguracaoNcm list through
 * bdsConfiguracoes, so adding and removing items touch only the copy. Saving either calls Save on
 * the clone or hands the clone to the singleton's Update, depending on IsCadastrada. The IBPT
 * button imports update files through a fresh ClsConfigNcm, and when something changed it drops
 * the singleton and rebinds a new clone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using FenvoVex.Mensagem;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNcm
{
    public partial class FrmConfigNcm : FrmModeloSimple
    {
        public FrmConfigNcm(): base(Eoperacao.AltDel, pModulo: EnumModulo.adm_produto_config_ncm)
        {
            InitializeComponent();

            // Binding a clone keeps the singleton untouched until btnInAlt_Click passes the edited
            // copy to it.
            bdsConfigProdutoNCM.DataSource = ClsConfigNcm.GetInstancia().Clone();
            ttpAtualizarNCM.SetToolTip(btnAtualizarIBPT , "Atualizar registros de NCM");
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Changes in the column-position boxes and the NCM search box are not passed to the
            // base handler; every other control still goes through it.
            if (sender != txtPosicaoAliqNac && sender != txtPosicaoNCM && sender != txtNovoBuscaNCM)
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A configuration not yet registered is saved from the clone; an existing one is
                // updated in the singleton with the clone's values.
                if (!ClsConfigNcm.GetInstancia().IsCadastrada)
                    ((ClsConfigNcm)bdsConfigProdutoNCM.Current).Save();
                else
                    ClsConfigNcm.GetInstancia().Update((ClsConfigNcm)bdsConfigProdutoNCM.Current);

                // The base step runs only after the save succeeds; on an exception the message is
                // shown and the base step is skipped.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The catch does not rethrow, so the cursor is reset after both success and failure.
            Cursor.Current = Cursors.Default;
        }

        private void dtgConfigProdutoNCM_RowRemoving_User_1(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is always cancelled; on Yes the item is removed from the
            // bound list instead.
            e.Cancel = true;

            if (MessageBox.Show("Deseja remover configuração de NCM da lista?", "Remover", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((ClsConfigNcm)bdsConfigProdutoNCM.Current).ConfiguracaoNcm.Remove((ClsConfigNcmItem)bdsConfiguracoes.Current);
                // Refreshes the grid after the list behind bdsConfiguracoes changed.
                bdsConfigProdutoNCM.ResetBindings(false);
            }
        }

        private void dtgConfigProdutoNCM_AddNewItem_User(object sender, EventArgs e)
        {
            // The NCM must be non-blank and numeric; the exception may be blank, but if filled it
            // must be numeric too.
            if (string.IsNullOrWhiteSpace(txtNovoBuscaNCM.Text) || !FenvoVex.ClsStatica.IsNumerico(txtNovoBuscaNCM.Text))
            {
                MessageBox.Show("NCM inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!string.IsNullOrWhiteSpace(txtNovoBuscaExcecaoNCM.Text) && !FenvoVex.ClsStatica.IsNumerico(txtNovoBuscaExcecaoNCM.Text))
            {
                MessageBox.Show("Exeção inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Matches on the company's UF, the typed NCM and the exception, with a blank
                // exception compared as null. For example, NCM "12345678" with no exception finds
                // an item with that code and a null Excecao. When no item matches, pos is -1.
                int pos = bdsConfiguracoes.IndexOf(            ((List<ClsConfigNcmItem>)bdsConfiguracoes.List).Find(it => it.Uf == ClsDadosEmpresa.GetInstancia().CidadeUF 
                                                                                                                               && it.CodNcm == txtNovoBuscaNCM.Text
                                                                                                                               && it.Excecao == (!string.IsNullOrWhiteSpace(txtNovoBuscaExcecaoNCM.Text) ? int.Parse(txtNovoBuscaExcecaoNCM.Text) : (int?)null)));

                if (pos != -1)
                {
                    // An existing match is only selected, so the same NCM and exception are not
                    // added twice.
                    bdsConfiguracoes.Position = pos;
                }
                else
                {
                    // The new item is given only the NCM code and, when typed, the exception.
                    ClsConfigNcmItem configNcm = new ClsConfigNcmItem();

                    configNcm.CodNcm = txtNovoBuscaNCM.Text;

                    if (!string.IsNullOrWhiteSpace(txtNovoBuscaExcecaoNCM.Text))
                        configNcm.Excecao = int.Parse(txtNovoBuscaExcecaoNCM.Text);

                    ((ClsConfigNcm)bdsConfigProdutoNCM.Current).ConfiguracaoNcm.Add(configNcm);
                    // Add puts the item at the end of the list, so MoveLast selects it.
                    bdsConfiguracoes.MoveLast();
                }

                bdsConfigProdutoNCM.ResetBindings(false);
            }
        }

        private void btnImportarExcel_Click(object sender, EventArgs e)
        {
        }

        private void txtNovoBuscaNCM_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyData == Keys.Return )
            {
                // Enter in the NCM box runs the same add-or-select step as the grid's add command;
                // the handler does not use its arguments.
                dtgConfigProdutoNCM_AddNewItem_User(null, null);
            }
        }

        private void btnAtualizarIBPT_Click(object sender, EventArgs e)
        {
            bool houveAlteracao = false;

            try
            {
                if (FrmMensagem.ShowMsg("Deseja atualizar a lista de NCM de acordo com o(s) arquivo(s) de atualização?", "Atualizar tabela de NCM", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ClsConfigNcm cfgNcm = new ClsConfigNcm();

                    // A false result leads to the message that no update file was found for the
                    // company's UF.
                    houveAlteracao = cfgNcm.AtualizarIBPT();

                    if (houveAlteracao)
                    {
                        FrmMensagem.ShowMsg("Atualização finalizada.", "Atualizar tabela de NCM", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                    }
                    else
                    {
                        FrmMensagem.ShowMsg("Nenhum arquivo de atualização encontrado para a mesma UF da empresa.", "Atualizar tabela de NCM", EnumMensagemButtons.OK, EnumMensagemIcon.Information, pDetalhes: $"Os arquivos de atualização devem estar no diretório '{ClsConfig.LocalArquivosIBPT}' e devem estar no padrão de nomenclatura e layout de acordo com o IBPT (Instituto Brasileiro de Planejamento e Tributação).\r\n\r\nObs.: Somente os arquivos da mesma UF da empresa serão importados.");
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                // The rebind sits in finally, so it runs after the messages whatever they do.
                // Destruct followed by GetInstancia binds a clone of a new instance, which
                // discards unsaved grid edits.
                if (houveAlteracao)
                {
                    ClsConfigNcm.Destruct();
                    bdsConfigProdutoNCM.DataSource = ClsConfigNcm.GetInstancia().Clone();
                    EstadoInativo();
                }
            }
        }
    }
}
