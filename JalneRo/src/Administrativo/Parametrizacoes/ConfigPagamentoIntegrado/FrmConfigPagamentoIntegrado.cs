/*
 * Edits one ClsConfigPagamentoIntegrado held by bdsConfigPagamentoIntegrado, whose POSs list the
 * grid shows through the chained bdsPOSs. Saving calls Upsert before the base handler; adding a
 * POS validates the object, opens FrmConfigPagamentoIntegradoPOS and refreshes the bindings on
 * confirm; removing asks the user first. Each handler shows a wait cursor and reports exceptions
 * through FrmMensagem.
 */
using System;
using System.Windows.Forms;
using LinkConfig;
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado
{
    public partial class FrmConfigPagamentoIntegrado : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Cast of the binding source's Current item, which the constructor sets.
        /// </summary>
        private ClsConfigPagamentoIntegrado ConfigPagamentoIntegrado => (ClsConfigPagamentoIntegrado)bdsConfigPagamentoIntegrado.Current;

        public FrmConfigPagamentoIntegrado() : base(FenvoVex.FrmModeloSimple.Eoperacao.consultar, EnumModulo.adm_config_pagamento_integrado)
        {
            InitializeComponent();
            // Replaces the type-only DataSource from the designer with a real instance; it must
            // follow InitializeComponent, which creates the binding source.
            bdsConfigPagamentoIntegrado.DataSource = new ClsConfigPagamentoIntegrado();
        }

        protected override void OnShown(EventArgs e)
        {
            // The grid gets focus only when IsCadastrada is true.
            if(ConfigPagamentoIntegrado.IsCadastrada)
                dtgPOSs.Focus();

            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // If Upsert throws, the base handler is skipped and the error is shown instead.
                ConfigPagamentoIntegrado.Upsert();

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

        private void dtgPOSs_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ConfigPagamentoIntegrado.Validar();

                var frm = new FrmConfigPagamentoIntegradoPOS(ConfigPagamentoIntegrado);
                // ResetBindings refreshes the bound text box and, through bdsPOSs, the grid after
                // the dialog changes the object.
                frm.btnConfirmarClick_User += (s1, e1) => bdsConfigPagamentoIntegrado.ResetBindings(false);

                frm.ShowDialog(this);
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

        private async void dtgPOSs_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Ocorre quando o grid fica sem nenhuma linha após realizar uma alteração
                if (bdsPOSs.Current == null)
                    return;

                // Answering no sets Cancel, so the row stays.
                e.Cancel = !FrmMensagem.ShowMsgSimNao("Deseja realmente excluir o POS?", "Excluir POS", pIcone: EnumMensagemIcon.Pergunta);
            }
            catch (Exception ex)
            {
                // Any failure keeps the row.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
