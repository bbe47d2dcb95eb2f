/*
 * Accepting variant: shows an empty reduced client form modally and returns the client passed by
 * its confirm event.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CadastrarCliente
{
    using System;
    using JalneRo.Cadastros.Cliente;
    using FenvoVex;

    public class ClsCadastrarClienteApply : ClsCadastrarCliente
    {
        ClsClienteFull mCliente = null;

        public override ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            // The field is cleared before each dialog, so closing the form without confirming
            // returns null rather than a client from an earlier call.
            mCliente = null;

            var lFrm = new FrmClienteReduzido(pObrigarEnderecoCompleto, pObrigarFone);

            lFrm.btnConfirmarClick_User += frmCliente_btnConfirmarClick_User;

            lFrm.ShowDialog();

            return mCliente;
        }

        private void frmCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
            mCliente = (ClsClienteFull)sender;
        }
    }
}
