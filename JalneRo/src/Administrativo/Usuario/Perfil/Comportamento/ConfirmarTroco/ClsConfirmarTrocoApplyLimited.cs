/*
 * Restricted change confirmation asks for authorization only when the change amount is large.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ConfirmarTroco
{
    class ClsConfirmarTrocoApplyLimited : ClsConfirmarTroco
    {
        public override void ConfirmarTroco(decimal pTroco)
        {
            // Example: 199.99 passes with no prompt, while 200 or more raises a prompt that shows
            // the amount in currency format.
            if(pTroco >= 200)
            {
                new ClsDeny("Usuário precisa de permissão para dar este troco.", this,pTroco.ToString("C"),"Valor troco").AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().ConfirmarTroco(pTroco))));
            }
        }
    }
}
