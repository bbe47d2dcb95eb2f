/*
 * Lets the user pick a folder and read bank return files for the configured default bank account,
 * then lists each return item in a grid. bdsRetornoLeitura holds one ClsRetornoLeitura,
 * bdsRetornos binds to its Retornos list, and the grid and the detail boxes bind to bdsRetornos.
 * After every reload or sort, ResetBindings and then AtualizarCores reapply per-row text colors.
 * ArquivosRead tells outside code that a read finished.
 */
using QualaRio.Boleto.Retorno.Leitura;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QualaRio.Boleto.Retorno
{
    public partial class FrmRetornoBoletoLeitura : FenvoVex.FrmModeloSimple
    {
        #region Class Inicialize

        Padroes.BDPostgreSQL.ClsTables tabelas;

        public event EventHandler<ClsRetornoLeitura> ArquivosRead;

        /// <summary>
        /// The constructor throws before binding any data when no default bank account is
        /// configured, so callers must handle a failed construction.
        /// </summary>
        public FrmRetornoBoletoLeitura(Padroes.BDPostgreSQL.ClsTables pTabelas)
            : base(Eoperacao.Ok)
        {
            InitializeComponent();

            tabelas = pTabelas;

            EstadoInativo();

            var c = Configuracoes.ClsConfiguracoes.GetCtaBancaria(tabelas);

            if (c == null)
                throw new Exception("A conta bancária padrão ainda não foi configurada.\nFaça este procedimento para continuar.");

            bdsRetornoLeitura.DataSource = ClsRetornoLeitura.Get(c.Banco, tabelas);
        }

        public void AtualizarCores()
        {
            // Grid row i is paired with bdsRetornos item i, which holds only because users cannot
            // add a new row.
            if (dtgRetornos.Rows.Count > 0)
                for (int i = 0; i < bdsRetornos.Count; i++)
                    (dtgRetornos.Rows[i].DefaultCellStyle.ForeColor) = ((ClsRetornoItem)bdsRetornos[i]).ColorDisplay;
        }

        #endregion

        #region Events

        private void btnLerArquivos_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bool foiLido = false;

            try
            {
                var listaEx = new List<System.Exception>();

                // Errors for each file are collected in listaEx instead of thrown. The return
                // value alone decides whether ArquivosRead fires, even when errors were collected.
                foiLido = ((ClsRetornoLeitura)bdsRetornoLeitura.Current).LerArquivos(ref listaEx);

                if (listaEx.Count == 0)
                    System.Windows.Forms.MessageBox.Show("Leitura dos arquivos concluída com sucesso.", "Ler arquivos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    System.Windows.Forms.MessageBox.Show("Leitura dos arquivos concluída com erros.\n\n" + string.Join("\n\n", listaEx.Select(ex => ex.Message)), "Ler arquivos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (ExcNenhumArquivoRetorno ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Nenhum arquivo de retorno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This runs after both success and failure, so the grid shows whatever state the read
            // left behind.
            bdsRetornoLeitura.ResetBindings(false);

            AtualizarCores();

            if (foiLido && ArquivosRead != null)
                ArquivosRead(sender, ((ClsRetornoLeitura)bdsRetornoLeitura.Current));

            Cursor = Cursors.Default;
        }

        private void btnAlterarLocal_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (fbdRetorno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ((ClsRetornoLeitura)(bdsRetornoLeitura.Current)).SetLocalArquivos(fbdRetorno.SelectedPath, tabelas);
                    // txtLocal never writes back to its source, so this reset is what shows the
                    // new folder.
                    bdsRetornoLeitura.ResetBindings(false);
                    AtualizarCores();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sorting reorders the rows, so colors must be matched to items again.
        /// </summary>
        private void bdsRetornos_Sorted_User(object sender, EventArgs e)
        {
            AtualizarCores();
        }
        #endregion
    }
}
