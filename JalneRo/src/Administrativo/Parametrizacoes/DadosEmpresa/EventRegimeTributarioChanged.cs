/*
 * Handler signature that receives the new tax regime after it changes.
 */
using GarriLor.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public delegate void EventRegimeTributarioChanged(EnumTipoRegimeTributario pRegimeNew);
}
