/*
 * Unrestricted change: the new value is written straight to the static
 * ClsConfig.ConfirmarOpcaoFinalizacao, and the method returns true.
 */
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarConfirmarTransmissao
{
    public class ClsAlterarConfirmarTransmissaoApply : ClsAlterarConfirmarTransmissao
    {
        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            ClsConfig.ConfirmarOpcaoFinalizacao = pConfirmarTransmissao;
            return true;
        }
    }
}
