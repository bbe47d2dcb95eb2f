/*
 * Defines an exception raised for an NF-e that was transmitted but whose status was never queried.
 */
using System;

namespace GarriLor.NFe
{
    public class ExcNFeTransmissaoSemConsulta : Exception
    {
        /// <summary>
        /// The embedded newline puts the advice to transmit again on its own line.
        /// </summary>
        public ExcNFeTransmissaoSemConsulta() : base("NF-e já foi transmitida mas sua situação ainda não foi consultada, provavelmente " +
                                                     "houve problemas durante a transmissão.\n" +
                                                     "Tente transmitir a NF-e novamente.")
        {

        }
    }
}
