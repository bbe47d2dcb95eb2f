using System.Windows.Forms;

namespace JalneRo.Administrativo.Licenca.GestaoCobranca
{
    /// <summary>
    /// Order matters: FadeOut is 0 and FadeIn is 1.
    /// </summary>
    public enum FaseTransicao
    {
        FadeOut,  // Diminuindo a opacidade
        FadeIn    // Aumentando a opacidade
    }
}
