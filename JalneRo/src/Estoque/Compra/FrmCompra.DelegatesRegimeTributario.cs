/*
 * Declares the tax-regime change callbacks; the ref flag lets a handler write a value back to the
 * raiser.
 */
using GarriLor.DadosEmpresa;

namespace JalneRo.Estoque.Compra
{
    public delegate void EventCompraRegimeTributarioChanging(ref bool pCancelar, EnumTipoRegimeTributario pRegimeNovo);

    public delegate void EventCompraRegimeTributarioChanged(EnumTipoRegimeTributario pNovoRegime);
}
