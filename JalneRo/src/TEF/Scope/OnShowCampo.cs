using JalneRo.TEF.Scope.Delegates;

namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Exibe ao operador o passo de coleta configurado.
    /// </summary>
    public delegate void OnShowCampo(ClsConfiguracaoShowCampo configShowCampo);
}
