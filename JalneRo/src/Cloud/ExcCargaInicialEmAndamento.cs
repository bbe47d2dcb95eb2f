/*
 * Exception thrown when cloud activation is attempted while an initial load is already running.
 */
using System;

namespace JalneRo.Cloud
{
    public class ExcCargaInicialEmAndamento : Exception
    {
        public ExcCargaInicialEmAndamento() :base("Existe um envio de dados para a nuvem em processamento.") { }
    }
}
