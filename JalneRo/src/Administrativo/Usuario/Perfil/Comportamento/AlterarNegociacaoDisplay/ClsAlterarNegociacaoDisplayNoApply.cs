/*
 * Denying variant for changing a displayed negotiation. It picks a message from the display type,
 * then gives a ClsDeny a callback that repeats the change under the authorizer's profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNegociacaoDisplay
{
    using JalneRo.Comercial.Negociacao.Display;
    using System;

    public class ClsAlterarNegociacaoDisplayNoApply : ClsAlterarNegociacaoDisplay
    {
        public override void AlterarNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            string l_Mensagem = "Usuário sem permissão para alterar a ";

            // Caixa and PreVenda each get their own wording. Any other display type throws before
            // a ClsDeny is created, so no authorization is attempted.
            switch (pNegociacaoDisplay.Display)
            {
                case TipoNegociacaoDisplay.Caixa:
                    l_Mensagem += "movimentação de caixa.";
                    break;

                case TipoNegociacaoDisplay.PreVenda:
                    l_Mensagem += "negociação.";
                    break;

                default:
                    throw new Exception("Tipo de exibição da negociação não identificada.");
            }

            var lDeny = new ClsDeny(l_Mensagem, this);
             
            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                u => u.GetPerfil().AlterarNegociacaoDisplay(pNegociacaoDisplay)));
        }
    }
}
