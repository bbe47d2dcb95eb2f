/*
 * Denying variant for deleting a displayed negotiation. Deletion needs authorization only when the
 * settings demand it and the acting user lacks PermitirExcluirVenda; otherwise it deletes
 * directly.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirNegociacaoDisplay
{
    using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
    using JalneRo.Comercial.Negociacao.Display;
    using System;

    public class ClsExcluirNegociacaoDisplayNoApply : ClsExcluirNegociacaoDisplay
    {
        public override void ExcluirNegociacao(ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            // Both conditions must hold for a prompt. If the setting is off, or the user's own
            // flag is on, the else branch deletes with no ClsDeny.
            if(ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirVenda && !pUsuario.PermitirExcluirVenda)
            {
                string l_Mensagem = "Usuário sem permissão para excluir a ";

                switch(pNegociacaoDisplay.Display)
                {
                    case TipoNegociacaoDisplay.Caixa:
                        l_Mensagem += "venda.";
                        break;

                    case TipoNegociacaoDisplay.PreVenda:
                        l_Mensagem += "negociação.";
                        break;

                    default:
                        throw new Exception("Tipo de exibição da negociação não identificada.");
                }

                var lDeny = new ClsDeny(l_Mensagem, this);

                // The authorizer u is passed as the user. An authorizer whose profile also uses
                // this variant is therefore checked against its own PermitirExcluirVenda.
                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u => u.GetPerfil().ExcluirNegociacaoDisplay(pNegociacaoDisplay, u)));
            }
            else
            {
                pNegociacaoDisplay.Deletar();
            }
        }
    }
}
