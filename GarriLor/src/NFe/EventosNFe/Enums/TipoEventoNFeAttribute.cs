using System;

namespace GarriLor.NFe.EventosNFe.Enums
{
    /// <summary>
    /// The tipo evento NF e attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class TipoEventoNFeAttribute : Attribute
    {
        /// <summary>
        /// Gets the detalhes
        /// </summary>
        public string Detalhes { get; }
        /// <summary>
        /// Author roles allowed to register this event type; the event picker filters on this list.
        /// </summary>
        public EnumTipoAutor[] TiposAutor { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoEventoNFeAttribute"/> class.
        /// </summary>
        /// <param name="detalhes">The detalhes<see cref="string"/></param>
        public TipoEventoNFeAttribute(string detalhes, params EnumTipoAutor[] tiposAutor)
        {
            // An attribute declared without roles gets an empty array, so no author is offered
            // that type.
            Detalhes = detalhes;
            TiposAutor = tiposAutor;
        }
    }

}
