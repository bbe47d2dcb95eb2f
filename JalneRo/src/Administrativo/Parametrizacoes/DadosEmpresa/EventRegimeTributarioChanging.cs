/*
 * Handler signature called before a regime change; setting pCancel vetoes it.
 */
using GarriLor.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public delegate void EventRegimeTributarioChanging(ref bool pCancel, EnumTipoRegimeTributario pRegimeNew);
}
