/*
 * Extends INFeOrigem with the origin kind and whether a recipient exists.
 */
using JalneRo.Cadastros;
using GarriLor.NFe;

namespace JalneRo.Comercial.NFe
{
    public interface INFeOrigemLink : INFeOrigem
    {
        EnumTipoOrigemNFe TipoOrigemNFe { get; }
        bool TemDestinatario { get; }
    }
}
