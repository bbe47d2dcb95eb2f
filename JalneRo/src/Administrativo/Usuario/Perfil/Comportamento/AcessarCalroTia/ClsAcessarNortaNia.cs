using JalneRo.NortaNia;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCalroTia
{
    /// <summary>
    /// Base rule for showing the NortaNia window.
    /// </summary>
    public abstract class ClsAcessarNortaNia : ClsComportamentoPerfil
    {
        /// <summary>
        /// The window is passed in so the allowing variant can bring it up.
        /// </summary>
        public abstract void AcessarNortaNia(FrmNortaNia pFrmNortaNia);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AcessarNortaNia; } }
    }
}
