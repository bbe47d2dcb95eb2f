/*
 * Controls changes to the unit price of a returned item. The Apply variant does nothing. The
 * NoApply variant asks for authorization through ClsDeny only when
 * UtilizarAutenticacaoAlterarPrecoItemDevolvido is on in the negotiation config, and otherwise
 * falls through to the Apply variant. The authorization callback repeats the same check with the
 * authorizing user's profile and the same two prices.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarPrecoUnitarioItemDevolvido
{
    public abstract class ClsAlterarPrecoUnitarioItemDevolvido : ClsComportamentoPerfil
    {
        public abstract void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.AlterarPrecoUnitarioItemDevolvido;
    }

    public class ClsAlterarPrecoUnitarioItemDevolvidoApply : ClsAlterarPrecoUnitarioItemDevolvido
    {
        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {

        }
    }

    public class ClsAlterarPrecoUnitarioItemDevolvidoNoApply : ClsAlterarPrecoUnitarioItemDevolvido
    {

        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {

            if (Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoAlterarPrecoItemDevolvido)
            {
                string mensagem = "";
                // The detail text depends on whether there was a previous price. For example, 10.5
                // to 12 gives "Alterado de R$ 10.50 para R$ 12.00.", while a previous price of
                // zero or below gives "Atribuido o valor de R$ 12.00.". The decimal separator
                // follows the current culture.
                if (pPrecoUnitarioAnterior > 0)
                {
                    mensagem = $"Alterado de R$ {pPrecoUnitarioAnterior.ToString("0.00")} para R$ {pPrecoUnitarioNovo.ToString("0.00")}.";
                } else
                {
                    mensagem = $"Atribuido o valor de R$ {pPrecoUnitarioNovo.ToString("0.00")}.";
                }

                // Passes the detail text and the "Preço unitário" label to ClsDeny along with the
                // denial message.
                new ClsDeny("Usuário sem permissão para alterar o preço unitário do item devolvido.", this, mensagem, "Preço unitário")
                    .AutorizarComportamento(u => u.GetPerfil().AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo));
            }
            else
            {
                new ClsAlterarPrecoUnitarioItemDevolvidoApply().AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
            }
        }

    }
}
