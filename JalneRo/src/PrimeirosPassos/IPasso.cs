namespace JalneRo.PrimeirosPassos
{
    /// <summary>
    /// Um passo do assistente de primeiros passos (FrmPrimeirosPassos); cada passo é um Control.
    /// </summary>
    public interface IPasso
    {
        string Titulo { get; }

        bool DesabilitarContinuar { get; }

        void ExecutarPasso();
    }
}
