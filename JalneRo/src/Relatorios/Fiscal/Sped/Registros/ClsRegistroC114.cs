/*
 * Holds one referenced coupon's model, ECF serial, register number, document number and date, all
 * fixed at construction.
 */
using System;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro C114: cupom fiscal referenciado.
    /// </summary>
    public class ClsRegistroC114
    {
        public string COD_MOD { get; }
        public string ECF_FAB { get; }
        public int ECF_CX { get; }
        public int NUM_DOC { get; }
        public DateTime DT_DOC { get; }

        public ClsRegistroC114(string pCodMod, string pEcfFab, int pEcfCx, int pNumDoc, DateTime pDtDoc)
        {
            COD_MOD = pCodMod;
            ECF_FAB = pEcfFab;
            ECF_CX = pEcfCx;
            NUM_DOC = pNumDoc;
            DT_DOC = pDtDoc;
        }
    }
}
