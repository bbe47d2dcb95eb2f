/*
 * Edits the price-check settings through two binding sources over one ClsConfigBuscaPreco loaded
 * in the constructor: bdsConfigBuscaPreco holds the settings object and bdsDispositivos holds its
 * DispositivosVinculados list. Saving, pairing and unpairing each go through the settings classes,
 * and any error is shown with FrmMensagem.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco
{
    /// <summary>
    /// Settings of the price-check app: its 4-digit password and the devices paired with it. A
    /// device is paired with the code the app shows and removed by deleting its row.
    /// </summary>
    public partial class FrmConfigBuscaPreco : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmConfigBuscaPreco() : base(Eoperacao.Alterar, EnumModulo.adm_config_busca_preco)
        {
            InitializeComponent();

            ClsConfigBuscaPreco config = ClsConfigBuscaPreco.Get();
            bdsConfigBuscaPreco.DataSource = config;
            // The grid is bound to the same list object that pairing adds to, so after each add
            // the bindings are reset rather than the data source replaced.
            bdsDispositivos.DataSource = config.DispositivosVinculados;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ((ClsConfigBuscaPreco)bdsConfigBuscaPreco.Current).Update();
                // The base handler runs only after Update succeeds; if Update throws, the base
                // handler is skipped and the error is shown.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnVincular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Vincular runs before the object is added to the list, so if it throws, nothing
                // is added and the text boxes keep what was typed.
                var vinculacao = new ClsConfigBuscaPrecoVinculacao(0, null, txtNomeDispositivo.Text);
                vinculacao.Vincular(txtCodigoVinculacao.Text, txtNomeDispositivo.Text);

                ((ClsConfigBuscaPreco)bdsConfigBuscaPreco.Current).DispositivosVinculados.Add(vinculacao);
                // The list is changed directly, not through bdsDispositivos, so the grid needs
                // ResetBindings to show the new row.
                bdsDispositivos.ResetBindings(false);
                txtCodigoVinculacao.Text = "";
                txtNomeDispositivo.Text = "";
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgDispositivos_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (!FrmMensagem.ShowMsgSimNao("Desvincular o dispositivo?", "Consulta Preço"))
                {
                    e.Cancel = true;
                    return;
                }
                ((ClsConfigBuscaPrecoVinculacao)e.Row.DataBoundItem).Desvincular();
            }
            catch (Exception ex)
            {
                // Cancelling the delete keeps the row in the grid when Desvincular fails.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
