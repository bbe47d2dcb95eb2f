/*
 * Gives static entry points for Pix charges in the digital account. Each method forwards its
 * arguments unchanged to the ClsContaDigitalApi singleton and returns the result as received.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca;
using System.Collections.Generic;

namespace JalneRo.ContaDigital
{
    public static class ClsContaDigitalResource
    {
        public static List<ContaDigitalCobrancaContract> CriarCobranca(List<ContaDigitalCriarCobrancaContract> cobrancas)
        {
            var response = ClsContaDigitalApi.GetInstancia().CriarCobranca(cobrancas);

            return response;
        }

        /// <summary>
        /// Looks up the current status of a single charge by its invoice id.
        /// </summary>
        public static ContaDigitalCobrancaStatusContract AtualizarCobranca(long idFatura)
        {
            var response = ClsContaDigitalApi.GetInstancia().AtualizarCobranca(idFatura);

            return response;
        }

        public static void CancelarCobrancas(List<long> idsFatura)
        {
            ClsContaDigitalApi.GetInstancia().CancelarCobrancas(idsFatura);
        }
    }
}
