
/*
 * Unrestricted rule: Alterar returns true for any values and ignores the description.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarJuroMultaDescRecebPag
{
    class ClsAlterarJuroMultaDescRecebPagApply : ClsAlterarJuroMultaDescRecebPag
    {
        public override bool Alterar(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            return true;
        }
    }   
}
