/*
 * Edit form for the promotional message. The constructor binds the stored message to the text box,
 * and the insert/alter button saves the edited object through Upsert.
 */
using System;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Mensagem;
using System.Windows.Forms;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional
{
    public partial class FrmConfigMensagemPromocional : FrmModeloSimple
    {

        #region CONSTRUTOR
        public FrmConfigMensagemPromocional() : base(Eoperacao.alteracao, EnumModulo.adm_mensagem_promocional)
        {
            InitializeComponent();
            // The binding source holds the single object returned by Get, and the text box binding
            // edits it in place on every property change.
            bdsConfigMensagemPromocional.DataSource = ClsConfigMensagemPromocional.Get();
        }

        #endregion

        #region EVENTOS
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                (bdsConfigMensagemPromocional.Current as ClsConfigMensagemPromocional).Upsert(null);
                // The base handler runs only when Upsert did not throw; on failure a message is
                // shown and it is skipped.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion


    }
}
