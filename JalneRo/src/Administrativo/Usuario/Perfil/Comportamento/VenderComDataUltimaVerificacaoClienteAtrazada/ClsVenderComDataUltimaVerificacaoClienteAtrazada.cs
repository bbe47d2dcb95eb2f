/*
 * Base for the rule on selling to a client whose last verification date is overdue. It returns
 * whether the sale may go on and is tagged VenderParaClientesComPendenciasVerificacao.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada
{
    public abstract class ClsVenderComDataUltimaVerificacaoClienteAtrazada : ClsComportamentoPerfil
    {
        public abstract bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(ClsClienteFull pCliente);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.VenderParaClientesComPendenciasVerificacao; } }

    }
}
