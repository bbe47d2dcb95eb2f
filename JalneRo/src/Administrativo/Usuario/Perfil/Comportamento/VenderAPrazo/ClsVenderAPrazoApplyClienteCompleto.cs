/*
 * Credit-sale check that passes only complete client records. ClienteCompleto lists the missing
 * fields, and when any are missing a ClsDeny is raised with that list and the client name.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo
{
    using JalneRo.Cadastros.Cliente;
    using System;

    public class ClsVenderAPrazoApplyClienteCompleto : ClsVenderAPrazo
    {
        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            string l_Campos = "";
            if(!ClienteCompleto(pCliente, out l_Campos))
            {
                // The second part of this text is the fixed phrase inside the literal, not a field
                // of the client.
                var l_Cliente = $"Cliente: {pCliente.Nome} / {"Dados não cadastrados" }";
                var lDeny = new ClsDeny("Venda a prazo para cliente com cadastro incompleto.", this, l_Campos, l_Cliente);

                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u => u.GetPerfil().VenderAPrazo(pCliente)
                ));
            }
        }
        /// <summary>
        /// Collects the label of every missing field into pMensagem and reports the record complete
        /// only when none were collected. For example, a natural person with no CPF and no phones
        /// gives "CPF, Fone" and false.
        /// </summary>
        private bool ClienteCompleto(ClsClienteFull pCliente, out string pMensagem)
        {
            pMensagem = "";

            if (pCliente.Nome == null || pCliente.Nome.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "Nome");

            // PessoaFisica decides which documents are required: CPF and RG when it is true, Razão
            // Social and CNPJ otherwise. In both branches, blank means null, empty, or whitespace
            // only.
            if (pCliente.PessoaFisica)
            {
                if (pCliente.Cpf == null || pCliente.Cpf.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "CPF");

                if (pCliente.Rg == null || pCliente.Rg.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "RG");
            }
            else
            {
                if (String.IsNullOrWhiteSpace(pCliente.RazaoSocial)) pMensagem = ConcatenarMensagem(pMensagem, "Razão Social");

                if (string.IsNullOrWhiteSpace(pCliente.Cnpj)) pMensagem = ConcatenarMensagem(pMensagem, "CNPJ");
            }

            if (pCliente.Logradouro == null || pCliente.Logradouro.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "Logradouro");

            if (pCliente.Numero == null || pCliente.Numero.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "Número (ender.)");

            if (pCliente.Bairro == null || pCliente.Bairro.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "Bairro");

            // Cidade is checked only for null, without the blank-text test the other fields get.
            if (pCliente.Cidade == null) pMensagem = ConcatenarMensagem(pMensagem, "Cidade");

            if (pCliente.Cep == null || pCliente.Cep.Trim().Length == 0) pMensagem = ConcatenarMensagem(pMensagem, "CEP");

            if (pCliente.Fones == null || pCliente.Fones.Count == 0) pMensagem = ConcatenarMensagem(pMensagem, "Fone");

            return pMensagem.Trim().Length == 0;
        }

        private string ConcatenarMensagem(string pMensagemAtual, string pNovaMensagem)
        {
            // The comma is added only when some text is already there, so the first label has no
            // leading separator.
            pMensagemAtual = pMensagemAtual + (pMensagemAtual.Trim().Length > 0 ? ", " : "") + pNovaMensagem;
            return pMensagemAtual;
        }
    }
}
