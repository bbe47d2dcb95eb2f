/*
 * Limited variant: the override is empty, so every call passes with no check or prompt.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria
{
    using JalneRo.Comercial.Negociacao;

    public class ClsGerarNotaPromissoriaApplyLimited : ClsGerarNotaPromissoria
    {
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
        }
    }
}
