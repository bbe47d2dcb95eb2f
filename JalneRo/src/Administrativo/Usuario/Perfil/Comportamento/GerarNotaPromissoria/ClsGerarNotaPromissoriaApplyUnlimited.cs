/*
 * Unlimited variant: the empty override lets every call through with no check.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria
{
    using JalneRo.Comercial.Negociacao;

    public class ClsGerarNotaPromissoriaApplyUnlimited : ClsGerarNotaPromissoria
    {
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
        }
    }
}
