/*
 * Base for the rule on confirming change given to a customer. ConfirmarTroco receives the change
 * amount and returns nothing, and the property tags the rule as ConfirmarTroco.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ConfirmarTroco
{
    public abstract class ClsConfirmarTroco : ClsComportamentoPerfil
    {
        public abstract void ConfirmarTroco(decimal pTroco);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.ConfirmarTroco; } }
    }
}
