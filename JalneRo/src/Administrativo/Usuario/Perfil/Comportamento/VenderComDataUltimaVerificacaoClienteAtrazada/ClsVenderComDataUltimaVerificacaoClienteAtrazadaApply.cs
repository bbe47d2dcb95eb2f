/*
 * Unrestricted rule: sales to clients with overdue verification are allowed, and the client
 * argument is not read.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada
{
    public class ClsVenderComDataUltimaVerificacaoClienteAtrazadaApply : ClsVenderComDataUltimaVerificacaoClienteAtrazada
    {
        public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(ClsClienteFull pCliente)
        {
            return true;
        }
    }
}
