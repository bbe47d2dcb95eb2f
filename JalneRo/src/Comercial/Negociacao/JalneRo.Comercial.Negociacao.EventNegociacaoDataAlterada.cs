/*
 * Handler signature passing the current date first, then the previous one.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventNegociacaoDataAlterada(DateTime pDataAtual, DateTime pDataAnterior);
}
