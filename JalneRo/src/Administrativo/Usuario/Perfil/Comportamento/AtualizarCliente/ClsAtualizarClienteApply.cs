/*
 * Accepting variant: opens the reduced client form loaded with the full client, waits for it
 * modally, and returns whatever the confirm handler stored.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AtualizarCliente
{
    using JalneRo.Cadastros.Cliente;
    using FenvoVex;
    using System;

    public class ClsAtualizarClienteApply : ClsAtualizarCliente
    {
        #region Atributos

        /// <summary>
        /// The confirm handler writes this field, receiving the client as the event sender. Because
        /// ShowDialog blocks, the field is read only after the form has closed.
        /// </summary>
        ClsClienteFull mClienteAtualizado;

        #endregion

        #region Métodos

        public override ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            var lFrm = new FrmClienteReduzido(ClsClienteFull.GetByCliente(pCliente), false, pObrigarEnderecoCompleto, pObrigarFone);

            lFrm.btnConfirmarClick_User += frmCliente_btnConfirmarClick_User;

            lFrm.ShowDialog();

            return mClienteAtualizado;
        }

        private void frmCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
            mClienteAtualizado = (ClsClienteFull)sender;
        }
        #endregion
    }
}
