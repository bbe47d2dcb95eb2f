/*
 * Restricted rule that consults no config and no user flag. Each call raises an authorization
 * prompt that shows the client's Display, labelled Cliente.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada
{
    public class ClsVenderComDataUltimaVerificacaoClienteAtrazadaNoApply : ClsVenderComDataUltimaVerificacaoClienteAtrazada
    {
        public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(ClsClienteFull pCliente)
        {
            var l_Deny = new ClsDeny("Usuário sem permissão para vender para clientes com pendências de verificação de cadastro.", this, pCliente.Display, "Cliente");
            // Starts false; only the callback, which runs the check on the authorizer's profile
            // for the same client, can make it true. There is no try/catch here, so exceptions
            // from ClsDeny reach the caller.
            var permiteVenderComDataUltimaVerificacaoClienteAtrazada = false;
            l_Deny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { permiteVenderComDataUltimaVerificacaoClienteAtrazada = u.GetPerfil().PermiteVenderComDataUltimaVerificacaoClienteAtrazada(pCliente); })));
            return permiteVenderComDataUltimaVerificacaoClienteAtrazada;
        }
    }
}
