/*
 * Builds status captions for a table: the label from GetComandaOuMesaDisplay(false, false),
 * followed by the status word.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using System;

namespace JalneRo.Administrativo.Atendimento.ConfigMesa
{
    public static class StatusMesaHelper
    {
        public static string GetDisplay(EnumStatusMesa pStatus)
        {
            return ClsConfigGeral.GetComandaOuMesaDisplay(false, false) + " " + GetDescricaoStatus(pStatus);
        }

        public static string GetDescricaoStatus(EnumStatusMesa pStatus)
        {
            switch (pStatus)
            {
                case EnumStatusMesa.Livre:
                    return "Livre";
                // Ocupada displays as Aberta; any value not listed falls through to the exception.
                case EnumStatusMesa.Ocupada:
                    return "Aberta";
            }

            throw new Exception("Status da mesa não identificado.");
        }
    }
}
