/*
 * Controls changes to the quantity of a returned item. The NoApply variant asks for authorization
 * through ClsDeny when the config flag UtilizarAutenticacaoParaDevolverItem is on, and otherwise
 * runs the Apply variant, whose body is empty.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarQtdItemDevolvido
{
    public abstract class ClsAlterarQtdItemDevolvido : ClsComportamentoPerfil
    {
        public abstract void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.AlterarQtdItemDevolvido;
    }

    public class ClsAlterarQtdItemDevolvidoApply : ClsAlterarQtdItemDevolvido
    {
        public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
        {

        }
    }

    public class ClsAlterarQtdItemDevolvidoNoApply : ClsAlterarQtdItemDevolvido
    {
        public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
        {
            // The same flag gates this check for every call, with no comparison of the old and new
            // quantities. So an unchanged quantity still asks for authorization when the flag is
            // on.
            if (Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoParaDevolverItem)
            {
                new ClsDeny("Usuário sem permissão para alterar a quantidade do item devolvido.", this)
                    .AutorizarComportamento(u => u.GetPerfil().AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova));
            }
            else
            {
                new ClsAlterarQtdItemDevolvidoApply().AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova);
            }
        }
    }
}
