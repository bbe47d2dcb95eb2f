/*
 * Declares EventListObject, a callback that takes an untyped List<object> of parameters.
 */
using JalneRo.Administrativo.Usuario;
using System.Collections.Generic;

namespace JalneRo.Padroes
{
    public delegate void EventListObject(List<object> pParams);
}
